// Replacement for the app's back-end server: every route the app calls, matched without
// regard to case and with empty path segments allowed (a scan without symbology, an item with no current
// action). JSON is written with Newtonsoft and the app's own model classes, so the names are the ones the app
// reads.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoldaVex.Std.Models;

namespace ItemDetailServer
{
    public sealed class Routes
    {
        /// <summary>What one route gets: the request, its path values, the user and the body.</summary>
        public sealed class Call
        {
            public HttpContext Context;
            public Dictionary<string, string> Values;
            public BearerUser User;
            public string Body;

            public string this[string name] => Values[name];

            public string Query(string name) => Context.Request.Query[name].FirstOrDefault();

            public string UserName => User.WinAccountName;

            public T Read<T>()
            {
                return string.IsNullOrWhiteSpace(Body) ? default(T) : JsonConvert.DeserializeObject<T>(Body);
            }
        }

        /// <summary>A route's answer: a status and the JSON text of the body ("" for none).</summary>
        public sealed class Reply
        {
            public int Status = 200;
            public string Json = string.Empty;
        }

        sealed class Route
        {
            public string Method;
            public string[] Segments;
            public bool Anonymous;
            public Func<Call, Reply> Handle;
        }

        readonly List<Route> routes = new List<Route>();
        readonly Backend backend;
        readonly ProductSearch search;

        public Routes(Backend backend, ProductSearch search)
        {
            this.backend = backend;
            this.search = search;

            // Session, config, terms
            Api("GET", "home", c => Ok(new JObject
            {
                ["claims"] = c.User.ToHomeClaims(),
                ["config"] = backend.Data.Config.DeepClone(),
                ["termsAccepted"] = backend.TermsAccepted(c.UserName),
            }));
            Add("GET", "/api/version", true, c => backend.IsVersionAllowed(Header(c, "appVersion"), Header(c, "appDistro")) ? Status(200) : Status(409));
            Api("POST", "home/logger", c =>
            {
                backend.Log(c.Read<JObject>() ?? new JObject());
                return Status(200);
            });
            Api("GET", "terms", c => Ok(backend.Data.Terms));
            Api("POST", "terms", c =>
            {
                var accepted = c.Read<TermsAccepted>();
                if (string.IsNullOrWhiteSpace(accepted?.Version))
                {
                    return Status(400);
                }
                backend.AcceptTerms(c.UserName, accepted.Version);
                return Status(200);
            });
            Api("GET", "Config/{key}", c => Ok(backend.Data.ConfigValues.TryGetValue(c["key"], out var value) ? value : null));

            // Items and stock
            Api("GET", "items/GetSubdepartments", c => Ok(backend.Data.Subdepartments));
            Api("GET", "items/customstores/{sku}", c => Ok(backend.CustomStoreStock(c.UserName, c["sku"])));
            Api("GET", "items/{store}/code/{sku}", c => Ok(backend.ItemBySku(c["store"], c["sku"])));
            Api("GET", "items/{store}/gtin/{gtin}", c => Ok(backend.ItemByGtin(c["store"], c["gtin"])));
            Api("GET", "items/{store}/district/{sku}", c => Ok(backend.DistrictStock(c["store"], c["sku"])));
            Api("GET", "items/{store}/{symbology}/{data}", c => Ok(backend.ItemByScan(c["store"], c["symbology"], c["data"])));
            Api("GET", "facilities/{store}", c => Ok(backend.Facility(Backend.ParseNumber(c["store"]) ?? 0)));

            // Custom stores
            Api("GET", "home/user/customstores", c => Ok(backend.CustomStores(c.UserName)));
            Api("PUT", "home/user/customstores/add/{id}", c => Ok(backend.AddCustomStore(c.UserName, Backend.ParseNumber(c["id"]) ?? 0)));
            Api("PUT", "home/user/customstores/delete/{id}", c => Ok(backend.DeleteCustomStore(c.UserName, Backend.ParseNumber(c["id"]) ?? 0)));

            // Actions
            Api("GET", "actions", c => Ok(backend.Actions(c.UserName)));
            Api("POST", "actions", c =>
            {
                var action = c.Read<ActionDto>();
                return string.IsNullOrWhiteSpace(action?.Title) ? Status(400) : Ok(backend.AddAction(c.UserName, action));
            });
            Api("DELETE", "actions", c => backend.DeleteAction(c.UserName, c.Query("actionId")) ? Status(200) : Status(404));

            // User lists
            Api("GET", "lists/user/store", c => Ok(backend.ListsFor(c.UserName, Backend.ParseNumber(c.Query("storeNumber")) ?? 0)));
            Api("DELETE", "lists/user/store", c =>
            {
                backend.DeleteListsFor(c.UserName, Backend.ParseNumber(c.Query("storeNumber")) ?? 0);
                return Status(200);
            });
            Api("GET", "lists/{listId}", c => Ok(backend.List(c.UserName, c["listId"])));
            Api("DELETE", "lists/{listId}", c => backend.DeleteList(c.UserName, c["listId"]) ? Status(200) : Status(404));
            Api("POST", "lists/save", c =>
            {
                var body = c.Read<JObject>() ?? new JObject();
                var saved = backend.SaveList(c.UserName, (string)body["ListId"], (string)body["ListDescription"], body["ListAdditions"]?.ToObject<List<ActionDto>>());
                return saved == null ? Status(404) : Ok(saved.ListId);
            });
            Api("POST", "lists/publish", c =>
            {
                var body = c.Read<JObject>() ?? new JObject();
                var published = backend.Publish(c.User, (string)body["listId"], null, body["actions"]?.ToObject<List<ActionDto>>());
                return published == null ? Status(404) : Ok(published.Select(o => o.ListId));
            });
            Api("POST", "lists/refresh", c => OkOr404(backend.RefreshList(c.UserName, c.Query("listId"))));
            Api("PUT", "lists/save/notes", c =>
            {
                var body = c.Read<JObject>() ?? new JObject();
                return backend.SaveActionNote(c.UserName, (string)body["ListId"], body["ActionNote"]?.ToObject<ActionNoteDto>()) ? Status(200) : Status(404);
            });
            Api("POST", "lists/refreshForStoreAndActions", c =>
            {
                var body = c.Read<JObject>() ?? new JObject();
                return OkOr404(backend.PreviewForStore(c.UserName, (string)body["listId"], (int?)body["storeNumber"] ?? 0, body["actions"]?.ToObject<List<ActionDto>>()));
            });
            Api("POST", "lists/publishToStore", c =>
            {
                var body = c.Read<JObject>() ?? new JObject();
                var published = backend.Publish(c.User, (string)body["listId"], (int?)body["storeNumber"] ?? 0, body["actions"]?.ToObject<List<ActionDto>>());
                return published == null ? Status(404) : Ok(published.Select(o => o.ListId));
            });

            // List items
            Api("POST", "listitems/defaultlist", c =>
            {
                var item = c.Read<ListItemDto>();
                return item == null ? Status(400) : Ok(backend.AddToDefaultList(c.UserName, item));
            });
            Api("POST", "listitems", c =>
            {
                var item = c.Read<ListItemDto>();
                var id = item == null ? null : backend.AddToList(c.UserName, item);
                return id == null ? Status(404) : Ok(id);
            });
            Api("GET", "listitems/IsItemOnList/{listId}/{actionId}/{sku}/{store}", c =>
                Ok(backend.ItemOnList(c.UserName, c["listId"], c["actionId"], Backend.ParseNumber(c["sku"]) ?? 0, Backend.ParseNumber(c["store"]) ?? 0)));
            Api("GET", "listitems/{listItemId}", c => Ok(backend.ListItem(c.UserName, c["listItemId"])));
            Api("DELETE", "listitems/{listItemId}", c => backend.DeleteListItem(c.UserName, c["listItemId"]) ? Status(200) : Status(404));

            // Published (store) lists
            Api("GET", "publishedlists", c => Ok(backend.PublishedLists(Backend.ParseNumber(c.Query("storeNumber")) ?? 0)));
            Api("GET", "publishedlists/{id}", c => Ok(backend.PublishedList(c["id"])));
            Api("POST", "publishedlists/refresh", c => OkOr404(backend.RefreshPublishedList(c.Query("publishedListId"))));
            Api("PUT", "publishedlists/{id}", c =>
                bool.TryParse(c.Query("completed"), out var completed) ? (backend.MarkPublishedList(c.UserName, c["id"], completed) ? Status(200) : Status(404)) : Status(400));
            Api("POST", "publishedlistitems/SaveCompletedStatus", c =>
            {
                var item = c.Read<PublishedListItemDto>();
                return item == null ? Status(400) : Ok(backend.MarkPublishedListItem(c.UserName, item.ListItemId, item.IsCompleted, item.CompletedType));
            });
            Api("PUT", "publishedlistitems/{id}", c =>
            {
                if (!bool.TryParse(c.Query("completed"), out var completed))
                {
                    return Status(400);
                }
                return backend.MarkPublishedListItem(c.UserName, c["id"], completed, null).Length == 0 ? Status(200) : Status(404);
            });

            // Issues
            Api("POST", "StoreIssue", c => Ok(backend.AddIssue(c.UserName, c.Read<JObject>() ?? new JObject(), false)));
            Api("POST", "StoreIssue/ReportInvalidImage", c => Ok(backend.AddIssue(c.UserName, c.Read<JObject>() ?? new JObject(), true)));

            // Search host (no token)
            Add("GET", "/api/v4/suggestion", true, c => Ok(search.Suggestions(c.Query("keyword"))));
            Add("POST", "/search/api/search/storeproductssavings", true, c =>
            {
                JObject request;
                try
                {
                    request = c.Read<JObject>();
                }
                catch (JsonException)
                {
                    return Status(400);
                }
                return Ok(search.Answer(request));
            });
        }

        void Api(string method, string path, Func<Call, Reply> handle)
        {
            Add(method, "/api/" + path, false, handle);
        }

        void Add(string method, string path, bool anonymous, Func<Call, Reply> handle)
        {
            routes.Add(new Route { Method = method, Segments = path.Trim('/').Split('/'), Anonymous = anonymous, Handle = handle });
        }

        static string Header(Call call, string name)
        {
            return call.Context.Request.Headers[name].FirstOrDefault();
        }

        /// <summary>
        /// The app's version: the appVersion header, or, where none is sent (store handhelds), the version of
        /// the User-Agent's SoldaVex product.
        /// </summary>
        static string AppVersion(HttpRequest request)
        {
            var version = request.Headers["appVersion"].FirstOrDefault();
            var agent = request.Headers.UserAgent.ToString();
            var at = agent.IndexOf("SoldaVex/", StringComparison.OrdinalIgnoreCase);
            return version ?? (at < 0 ? null : agent.Substring(at + "SoldaVex/".Length).Split(' ')[0]);
        }

        static Reply Status(int status)
        {
            return new Reply { Status = status };
        }

        static Reply Ok(object value)
        {
            return new Reply { Json = JsonConvert.SerializeObject(value) };
        }

        static Reply OkOr404(object value)
        {
            return value == null ? Status(404) : Ok(value);
        }

        /// <summary>
        /// Finds the route: literal segments compare without case, "{name}" takes any segment, even an
        /// empty one; a literal match wins over a value at the same place.
        /// </summary>
        Route Find(string method, string[] segments, Dictionary<string, string> values)
        {
            Route best = null;
            var bestLiterals = -1;
            foreach (var route in routes.Where(o => o.Method == method && o.Segments.Length == segments.Length))
            {
                var literals = 0;
                var match = true;
                for (var i = 0; i < segments.Length && match; i++)
                {
                    if (route.Segments[i].StartsWith("{"))
                    {
                        continue;
                    }
                    match = string.Equals(route.Segments[i], segments[i], StringComparison.OrdinalIgnoreCase);
                    literals += match ? 1 << (segments.Length - i) : 0;
                }
                if (match && literals > bestLiterals)
                {
                    best = route;
                    bestLiterals = literals;
                }
            }
            if (best != null)
            {
                for (var i = 0; i < segments.Length; i++)
                {
                    if (best.Segments[i].StartsWith("{"))
                    {
                        values[best.Segments[i].Trim('{', '}')] = segments[i];
                    }
                }
            }
            return best;
        }

        public async Task HandleAsync(HttpContext context)
        {
            var request = context.Request;
            var path = (request.PathBase + request.Path).Value ?? "/";
            // The path comes decoded, except for an escaped '/', which stays "%2F" inside its segment.
            var segments = path.Trim('/').Split('/').Select(o => o.Replace("%2F", "/").Replace("%2f", "/")).ToArray();
            var values = new Dictionary<string, string>();
            var route = Find(request.Method.ToUpperInvariant(), segments, values);
            Reply reply;
            BearerUser user = null;
            if (route == null)
            {
                reply = Status(404);
            }
            else
            {
                user = BearerUser.FromAuthorization(request.Headers.Authorization.FirstOrDefault(), DateTimeOffset.UtcNow);
                if (user == null && !route.Anonymous)
                {
                    context.Response.Headers.WWWAuthenticate = "Bearer";
                    reply = Status(401);
                }
                else if (!route.Anonymous && !user.IsAppUser)
                {
                    reply = Status(403);
                }
                else if (user != null && !backend.IsVersionAllowedFor(user.WinAccountName, AppVersion(request)))
                {
                    reply = Status(409);
                }
                else
                {
                    string body;
                    using (var reader = new StreamReader(request.Body, Encoding.UTF8))
                    {
                        body = await reader.ReadToEndAsync();
                    }
                    try
                    {
                        reply = route.Handle(new Call { Context = context, Values = values, User = user, Body = body });
                    }
                    catch (JsonException)
                    {
                        reply = Status(400);
                    }
                }
            }
            backend.Served($"{request.Method} {request.Host.Host}{path} {reply.Status} {user?.WinAccountName}");
            context.Response.StatusCode = reply.Status;
            if (reply.Json.Length > 0)
            {
                context.Response.ContentType = "application/json; charset=utf-8";
                await context.Response.WriteAsync(reply.Json, Encoding.UTF8);
            }
        }
    }
}
