/*
 * Wraps the product service for the app. One static HttpClient is configured once in the static
 * constructor with the service base URI, a 30-second timeout, compression and JSON headers. It
 * carries both the plain REST suggestion call and the GraphQL product search. Search builds a
 * GraphQL client around that same HttpClient, so the MitavelStore header it sets stays on the
 * shared client for later calls. Suggestions and searches return null on failure rather than
 * throwing, and search also shows a toast. A connectivity check can push a no-connection modal
 * page.
 */
using Acr.UserDialogs;
using GraphQL;
using GraphQL.Client.Http;
using GraphQL.Client.Serializer.Newtonsoft;
using Newtonsoft.Json;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace SoldaVex.Std.Services
{
    public static class MitavelComAPI
    {
        /// <summary>
        /// Shared by every request in this class, including the GraphQL client that
        /// GetSearchResults wraps around it, so its default headers act as process-wide state.
        /// </summary>
        private static HttpClient _client;
        /// <summary>
        /// Results per page. GetSearchQuery turns a 1-based page number into skip = (page - 1) *
        /// 20, so page 3 asks for items 40 to 59.
        /// </summary>
        private const int _pageSize = 20;

        static MitavelComAPI()
        {
            // The handler uses the system default proxy and decompresses gzip or deflate bodies,
            // matching the gzip Accept-Encoding header added below.
            _client = new HttpClient(new HttpClientHandler()
            {
                UseProxy = true,
                Proxy = WebRequest.DefaultWebProxy,
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            });

            // BaseAddress lets GetSuggestion use a relative path. It is read from Settings only
            // once, at first use of this class, while GetSearchResults rereads MitavelComAPIUri
            // for its endpoint on every call.
            _client.BaseAddress = new Uri(Settings.MitavelComAPIUri);
            _client.Timeout = TimeSpan.FromSeconds(30);
            // clear all headers
            _client.DefaultRequestHeaders.Clear();

            // The User-Agent becomes SoldaVex followed by the app's display version.
            var headerValue = new ProductHeaderValue("SoldaVex", Settings.AppDisplayVersion);
            _client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(headerValue));
            _client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            _client.DefaultRequestHeaders.AcceptEncoding.Add(new StringWithQualityHeaderValue("gzip"));
        }

        private static async Task<bool> CheckConnectivity()
        {
            // When offline, pushes the no-connection page only if the top modal page is not
            // already one titled "NoConnectionPage", so repeated checks do not stack copies. It
            // returns false offline and true when connected.
            if (!CrossConnectivity.Current.IsConnected)
            {
                var modalPage = Application.Current.MainPage.Navigation.ModalStack.LastOrDefault();

                if (modalPage == null || (modalPage.Title != "NoConnectionPage"))
                {
                    var noConnectionPage = new NoConnectionPage();
                    await Application.Current.MainPage.Navigation.PushModalAsync(noConnectionPage);
                }

                return false;
            }

            return true;
        }

        #region GraphQL Endpoint methods

        /// <summary>
        /// Shows a generic five-second toast; the exception passed in is not examined.
        /// </summary>
        private static void HandleRequestException(Exception ex)
        {
            UserDialogs.Instance.Toast("There was a problem processing your request.", TimeSpan.FromSeconds(5));
        }

        #endregion

        #region Search Suggestions

        public static async Task<IEnumerable<string>> GetSuggestion(string keyword)
        {
            IEnumerable<string> searchResult = null;

            try
            {
                // A null keyword is sent as empty, and the keyword is escaped so characters such
                // as spaces or & stay inside the query value.
                var result = await _client.GetStringAsync($"/api/v4/suggestion?keyword={Uri.EscapeDataString(keyword ?? string.Empty)}");

                // A blank body leaves the result null, and an empty JSON array is returned as an
                // empty sequence without decoding.
                if (!String.IsNullOrWhiteSpace(result))
                {
                    searchResult = JsonConvert.DeserializeObject<IEnumerable<string>>(result);

                    if (searchResult?.Any() ?? false)
                    {
                        // Since the results from the service are encoded, decode before sending back to the caller
                        searchResult = searchResult.Select(s => WebUtility.HtmlDecode(s));
                    }
                }
            }
            catch
            {
            }

            // Null when the request or parsing throws, since the catch discards the exception. The
            // decoding Select is deferred, so HtmlDecode runs each time the caller enumerates the
            // sequence.
            return searchResult;
        }

        public static async Task<Models.SearchResults> GetSearchResults(string keyword, int page, string category)
        {
            // The relative endpoint path is resolved by standard URI rules, so it replaces any
            // final segment of the base path that lacks a trailing slash.
            var endpointUri = new Uri(Settings.MitavelComAPIUri);

            // A new GraphQL client is built on each call, but it sends through the shared static
            // HttpClient passed in here.
            var graphQLHttpClient = new GraphQLHttpClient(
                    new GraphQLHttpClientOptions()
                    {
                        EndPoint = new Uri(endpointUri, "search/api/search/storeproductssavings")
                    },
                    new NewtonsoftJsonSerializer(),
                    _client
                );

            // The HttpClient is the shared static instance, so these default headers apply to
            // every later request through it, including GetSuggestion. Removing first keeps a
            // single MitavelStore value when the store changes between searches.
            graphQLHttpClient.HttpClient.DefaultRequestHeaders.Remove("MitavelStore");
            graphQLHttpClient.HttpClient.DefaultRequestHeaders.Add("MitavelStore", Settings.MyStore);

            var request = GetSearchQuery(keyword, page, category);

            try
            {
                // The data is deserialized with Newtonsoft into ProductSavings; a response with no
                // Data yields null.
                var graphQLResult = await graphQLHttpClient.SendQueryAsync<ProductSavings>(request);

                // response contains the strongly typed response
                return graphQLResult.Data?.storeProductsSavingsSearchResult;
            }
            catch (Exception ex)
            {
                // Any exception shows its message as a five-second toast, is written to the
                // console, and the method returns null, so callers must handle null.
                UserDialogs.Instance?.Toast(ex.Message, TimeSpan.FromSeconds(5));
                Console.WriteLine(ex.Message);
                return null;
            }
        }

        public static async Task<Models.SearchResults> GetSearchResults(string keyword, int page)
        {
            // Searches without a category filter by passing null, which GetSearchQuery routes to
            // the unfiltered query.
            return await GetSearchResults(keyword, page, null);
        }

        /// <summary>
        /// Both branches request the same fields. Only the second adds the $filter variable and the
        /// filterQuery argument. A null, empty or whitespace category takes the unfiltered branch.
        /// </summary>
        private static GraphQLRequest GetSearchQuery(string keyword, int page, string category)
        {
            if (String.IsNullOrWhiteSpace(category))
            {
                // The page number is 1-based: page 1 gives skip 0 and take 20, while page 0 would
                // give skip -20.
                GraphQLRequest query = new GraphQLRequest
                {
                    Query = @"
                    query ProductSavings($keyword:String!, $skip:Int!, $take:Int!) {
                        storeProductsSavingsSearchResult (keyword:$keyword,skip:$skip,take:$take,spellCheckThreshold:0) {
                        products:storeProducts {
                          title,
                          itemCode,
                          sizeDescription,
                          imageUrls {
                            small {
                                a
                            }
                          }
                        },
                        categories {
                          FauxTaxonomy,
                          ProductCount
                        },
                        totalCount
                        }
                    }",
                    OperationName = "ProductSavings",
                    Variables = new
                    {
                        keyword = keyword,
                        skip = (page - 1) * _pageSize,
                        take = _pageSize
                    }
                };

                return query;
            }
            else
            {
                GraphQLRequest query = new GraphQLRequest
                {
                    Query = @"
                query ProductSavings($keyword:String!, $skip:Int!, $take:Int!, $filter:String!) {
                    storeProductsSavingsSearchResult (keyword:$keyword,skip:$skip,take:$take,filterQuery:$filter,spellCheckThreshold:0) {
                    products:storeProducts {
                      title,
                      itemCode,
                      sizeDescription,
                      imageUrls {
                        small {
                            a
                        }
                      }
                    },
                    categories {
                      FauxTaxonomy,
                      ProductCount
                    },
                    totalCount
                    }
                }",
                    OperationName = "ProductSavings",
                    Variables = new
                    {
                        keyword = keyword,
                        skip = (page - 1) * _pageSize,
                        take = _pageSize,
                        filter = "fauxTaxonomy::" + category + "/*"
                    }
                };

                return query;
            }
        }

        #endregion
    }
}
