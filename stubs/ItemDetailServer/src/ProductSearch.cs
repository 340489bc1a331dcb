// Replacement for the app's back-end server: the product search host. Suggestions from item titles, and the
// GraphQL query ProductSavings answered from the catalogue with the selection (and aliases) the query asks
// for.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using Newtonsoft.Json.Linq;

namespace ItemDetailServer
{
    public sealed class ProductSearch
    {
        const string ResultField = "storeProductsSavingsSearchResult";
        const string FilterPrefix = "fauxTaxonomy::";

        readonly SeedData data;

        public ProductSearch(SeedData data)
        {
            this.data = data;
        }

        static string[] Words(string text)
        {
            return (text ?? string.Empty).ToLowerInvariant().Split(new[] { ' ', '\t', ',', '-', '/', '&', '.', '(', ')' }, StringSplitOptions.RemoveEmptyEntries);
        }

        static string TopCategory(CatalogItem item)
        {
            return (item.Taxonomy ?? string.Empty).Split('/')[0];
        }

        /// <summary>
        /// Up to 10 titles (HTML-encoded, as the app expects) with a word starting with the text; titles
        /// starting with it first.
        /// </summary>
        public List<string> Suggestions(string keyword)
        {
            var text = (keyword ?? string.Empty).Trim().ToLowerInvariant();
            if (text.Length == 0)
            {
                return new List<string>();
            }
            return data.Items
                .Select(o => o.SearchTitle)
                .Where(o => !string.IsNullOrWhiteSpace(o))
                .Distinct(StringComparer.OrdinalIgnoreCase)
                .Where(o => o.ToLowerInvariant().StartsWith(text) || (" " + o.ToLowerInvariant()).Contains(" " + text))
                .OrderBy(o => o.ToLowerInvariant().StartsWith(text) ? 0 : 1)
                .ThenBy(o => o, StringComparer.OrdinalIgnoreCase)
                .Take(10)
                .Select(o => WebUtility.HtmlEncode(o.ToLowerInvariant()))
                .ToList();
        }

        /// <summary>
        /// Items whose title, size or category holds every word of the keyword (as a word start); the
        /// ones matched in the title first, then by item code.
        /// </summary>
        public List<CatalogItem> Match(string keyword)
        {
            var words = Words(keyword);
            if (words.Length == 0)
            {
                return new List<CatalogItem>();
            }
            return data.Items
                .Where(o => words.All(w => Words(o.SearchTitle + " " + o.Size + " " + o.Taxonomy).Any(t => t.StartsWith(w))))
                .OrderBy(o => words.All(w => Words(o.SearchTitle).Any(t => t.StartsWith(w))) ? 0 : 1)
                .ThenBy(o => o.Id)
                .ToList();
        }

        /// <summary>
        /// Answers one GraphQL request body ({query, operationName, variables}) with {data} or {errors}.
        /// </summary>
        public JObject Answer(JObject request)
        {
            try
            {
                var query = (string)request?["query"] ?? throw new GraphQLException("No query was sent.");
                var variables = request["variables"] as JObject ?? new JObject();
                var operation = GraphQLQuery.Parse(query);
                var operationName = (string)request["operationName"];
                if (operationName != null && operationName != operation.Name)
                {
                    throw new GraphQLException($"Unknown operation named \"{operationName}\".");
                }
                var result = new JObject();
                foreach (var field in operation.Selection)
                {
                    if (field.Name != ResultField)
                    {
                        throw new GraphQLException($"Cannot query field \"{field.Name}\" on type \"Query\".");
                    }
                    result[field.Alias ?? field.Name] = Select(Resolve(field, variables), field.Selection, field.Name);
                }
                return new JObject { ["data"] = result };
            }
            catch (GraphQLException ex)
            {
                return new JObject
                {
                    ["errors"] = new JArray(new JObject { ["message"] = ex.Message }),
                    ["data"] = null,
                };
            }
        }

        JObject Resolve(GraphQLField field, JObject variables)
        {
            string Argument(string name, bool required)
            {
                if (!field.Arguments.TryGetValue(name, out var value))
                {
                    if (required)
                    {
                        throw new GraphQLException($"Field \"{ResultField}\" argument \"{name}\" is required.");
                    }
                    return null;
                }
                if (value.StartsWith("$"))
                {
                    var token = variables[value.Substring(1)];
                    // An unsent variable fails here even for an optional argument such as skip or
                    // take, whatever its declared type. A GraphQL server treats an unsent nullable
                    // variable with no default as an absent argument.
                    if (token == null || token.Type == JTokenType.Null)
                    {
                        throw new GraphQLException($"Variable \"{value}\" of required type was not provided.");
                    }
                    return token.ToString();
                }
                return value;
            }

            var keyword = Argument("keyword", true);
            var skip = int.TryParse(Argument("skip", false) ?? "0", out var s) ? Math.Max(0, s) : 0;
            var take = int.TryParse(Argument("take", false) ?? "20", out var t) ? Math.Max(0, t) : 20;
            var filter = Argument("filterQuery", false);

            var matches = Match(keyword);
            var categories = matches
                .GroupBy(TopCategory)
                .Where(o => o.Key.Length > 0)
                .OrderByDescending(o => o.Count())
                .ThenBy(o => o.Key)
                .Select(o => new JObject { ["FauxTaxonomy"] = WebUtility.HtmlEncode(o.Key), ["ProductCount"] = o.Count() });

            if (filter != null)
            {
                if (!filter.StartsWith(FilterPrefix) || !filter.EndsWith("/*"))
                {
                    throw new GraphQLException($"Unknown filterQuery \"{filter}\".");
                }
                var category = WebUtility.HtmlDecode(filter.Substring(FilterPrefix.Length, filter.Length - FilterPrefix.Length - 2));
                matches = matches.Where(o => o.Taxonomy == category || (o.Taxonomy ?? string.Empty).StartsWith(category + "/")).ToList();
            }

            var products = matches.Skip(skip).Take(take).Select(o => new JObject
            {
                ["title"] = WebUtility.HtmlEncode(o.SearchTitle),
                ["itemCode"] = o.Id.ToString(),
                ["sizeDescription"] = o.Size,
                ["imageUrls"] = new JObject { ["small"] = new JObject { ["a"] = o.SmallImageUrl } },
            });

            return new JObject
            {
                ["storeProducts"] = new JArray(products),
                ["categories"] = new JArray(categories),
                ["totalCount"] = matches.Count,
            };
        }

        /// <summary>Keeps only the selected fields, under the names (aliases) the query gives them.</summary>
        static JToken Select(JToken value, List<GraphQLField> selection, string path)
        {
            if (value == null || value.Type == JTokenType.Null)
            {
                return JValue.CreateNull();
            }
            if (value is JArray array)
            {
                return new JArray(array.Select(o => Select(o, selection, path)));
            }
            if (value is JObject obj)
            {
                if (selection == null || selection.Count == 0)
                {
                    throw new GraphQLException($"Field \"{path}\" must have a selection of subfields.");
                }
                var result = new JObject();
                foreach (var field in selection)
                {
                    if (!obj.TryGetValue(field.Name, StringComparison.Ordinal, out var child))
                    {
                        throw new GraphQLException($"Cannot query field \"{field.Name}\" on \"{path}\".");
                    }
                    result[field.Alias ?? field.Name] = Select(child, field.Selection, field.Name);
                }
                return result;
            }
            if (selection != null && selection.Count > 0)
            {
                throw new GraphQLException($"Field \"{path}\" has no subfields.");
            }
            return value;
        }
    }

    public sealed class GraphQLException : Exception
    {
        public GraphQLException(string message) : base(message)
        {
        }
    }

    public sealed class GraphQLField
    {
        public string Alias;
        public string Name;
        public Dictionary<string, string> Arguments = new Dictionary<string, string>();
        public List<GraphQLField> Selection;
    }

    /// <summary>
    /// The part of GraphQL query syntax one operation uses: "query Name($v:Type!, ...) { alias:field(arg:$v,
    /// arg:literal) { ... } }".
    /// </summary>
    public sealed class GraphQLQuery
    {
        readonly List<string> tokens = new List<string>();
        int position;

        public string Name { get; private set; }
        public List<GraphQLField> Selection { get; private set; }

        public static GraphQLQuery Parse(string text)
        {
            var query = new GraphQLQuery();
            query.Tokenize(text);
            query.ParseOperation();
            return query;
        }

        void Tokenize(string text)
        {
            var i = 0;
            while (i < text.Length)
            {
                var c = text[i];
                if (char.IsWhiteSpace(c) || c == ',')
                {
                    i++;
                }
                else if (char.IsLetterOrDigit(c) || c == '_' || c == '-' || c == '$')
                {
                    var start = i++;
                    while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_' || text[i] == '.'))
                    {
                        i++;
                    }
                    tokens.Add(text.Substring(start, i - start));
                }
                else
                {
                    // Quoted string literals and '#' comments, which GraphQL allows, are not read
                    // as such here: each quote or '#' becomes a token of its own.
                    tokens.Add(c.ToString());
                    i++;
                }
            }
        }

        string Peek => position < tokens.Count ? tokens[position] : null;

        string Next()
        {
            if (position >= tokens.Count)
            {
                throw new GraphQLException("Syntax Error: Unexpected end of query.");
            }
            return tokens[position++];
        }

        void Expect(string token)
        {
            var found = Next();
            if (found != token)
            {
                throw new GraphQLException($"Syntax Error: Expected \"{token}\", found \"{found}\".");
            }
        }

        void ParseOperation()
        {
            if (Peek == "query")
            {
                Next();
                if (Peek != "(" && Peek != "{")
                {
                    Name = Next();
                }
                if (Peek == "(")
                {
                    // Variable definitions are skipped unread, so a default value declared there
                    // never applies in this stub, unlike a GraphQL server, which uses it for a
                    // variable that is not sent.
                    while (Next() != ")")
                    {
                    }
                }
            }
            else if (Peek != "{")
            {
                throw new GraphQLException($"Syntax Error: Unexpected \"{Peek}\"; only queries are served.");
            }
            Selection = ParseSelection();
            if (Peek != null)
            {
                throw new GraphQLException($"Syntax Error: Unexpected \"{Peek}\".");
            }
        }

        List<GraphQLField> ParseSelection()
        {
            Expect("{");
            var fields = new List<GraphQLField>();
            while (Peek != "}")
            {
                var field = new GraphQLField { Name = Next() };
                if (Peek == ":")
                {
                    Next();
                    field.Alias = field.Name;
                    field.Name = Next();
                }
                if (Peek == "(")
                {
                    Next();
                    while (Peek != ")")
                    {
                        var name = Next();
                        Expect(":");
                        field.Arguments[name] = Next();
                    }
                    Next();
                }
                if (Peek == "{")
                {
                    field.Selection = ParseSelection();
                }
                fields.Add(field);
            }
            Next();
            return fields;
        }
    }
}
