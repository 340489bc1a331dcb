/*
 * Wraps a JSON REST API for items, lists, published lists, actions, facilities, terms and config,
 * using one static HttpClient built from Settings. Public methods build a relative path, and
 * sometimes a payload, then delegate to private GetHttp, PostHttp, PostHttp2, DeleteHttp, PutHttp
 * or PutHttp2. Those helpers first check connectivity, attach the current bearer token, send
 * through a Polly policy and deserialize the JSON reply. Failures never throw to callers: they
 * become default, null, false or a status number, plus UI feedback through HandleResponseException
 * or HandleRequestException. The Settings.ShowLoading flag is shared state between ShowLoading,
 * HideLoading and both error handlers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Plugin.Connectivity;
using Polly;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;

namespace SoldaVex.Std.Services
{
    /// <summary>
    /// Instances are normally reached through Instance; constructing one also rebuilds the shared
    /// static client.
    /// </summary>
    public class ItemDetailService
    {
        /// <summary>
        /// Created lazily on first read of Instance; FixEnvironment replaces it with a fresh
        /// instance.
        /// </summary>
        static ItemDetailService _instance;
        public static ItemDetailService Instance => _instance ?? (_instance = new ItemDetailService());
        /// <summary>
        /// Raised by HandleResponseException when any helper receives 409 Conflict; FixEnvironment
        /// copies the current delegate to the rebuilt instance.
        /// </summary>
        public event Action NewVersionRequest;

        /// <summary>
        /// Static, so every constructor call overwrites it; older instances then send through the
        /// newest client and its base address and headers.
        /// </summary>
        static HttpClient client;

        public ItemDetailService()
        {
            // The handler uses the system default proxy and transparently decompresses gzip or
            // deflate bodies, so ReadAsStringAsync always sees plain text.
            client = new HttpClient(new HttpClientHandler { UseProxy = true, Proxy = WebRequest.DefaultWebProxy, AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate })
            {
                // Read once here; every relative path such as "items/..." resolves against this
                // base until the next construction.
                BaseAddress = new Uri(Settings.ItemDetailApiUri),
                Timeout = new TimeSpan(0, 0, 30),
            };

            // Cleared before adding, so the default headers hold only what this constructor sets.
            client.DefaultRequestHeaders.Clear();

            // Produces a User-Agent of the form SoldaVex/<display version>.
            var product = new ProductHeaderValue("SoldaVex", Settings.AppDisplayVersion);
            client.DefaultRequestHeaders.UserAgent.Add(new ProductInfoHeaderValue(product));
            client.DefaultRequestHeaders.Accept.Add(new

                MediaTypeWithQualityHeaderValue("application/json"));
            // The appDistro and appVersion headers are only sent when DeviceInfo.IsStoreHandheld
            // is false; appDistro is skipped as well when its setting is null or empty.
            if (!DeviceInfo.IsStoreHandheld)
            {
                if (!string.IsNullOrEmpty(Settings.AppDistro))
                {
                    client.DefaultRequestHeaders.Add("appDistro", Settings.AppDistro);
                }
                client.DefaultRequestHeaders.Add("appVersion", Settings.AppVersion);
            }

            // Advertises gzip explicitly; the handler above decodes the reply.
            client.DefaultRequestHeaders.AcceptEncoding.Add(new

                StringWithQualityHeaderValue("gzip"));
        }

        /// <summary>
        /// Fetches the "home" payload; yields null when offline, on a failed status, an empty body
        /// or an exception.
        /// </summary>
        public async Task<HomeDto> Init()
        {
            return await this.GetHttp<HomeDto>("home");
        }

        /// <summary>
        /// Rebuilds the singleton and, through the static field, the shared HttpClient so new
        /// Settings values such as the base URI are picked up; the NewVersionRequest handlers move
        /// to the new instance.
        /// </summary>
        public void FixEnvironment()
        {
            // The object initializer runs after the constructor has already replaced the static
            // client; handlers subscribed to the old instance later are not carried over.
            _instance = new ItemDetailService { NewVersionRequest = NewVersionRequest };
        }

        /// <summary>
        /// Clearing the flag first means a pending ShowLoading timer sees false when it fires and
        /// never shows the indicator.
        /// </summary>
        public void HideLoading()
        {
            Settings.ShowLoading = false;
            UserDialogs.Instance.HideLoading();
        }

        /// <summary>
        /// Unlike the helpers, this sends without a connectivity check, Polly policy or bearer
        /// token. Only a 409 Conflict returns false; any other status, or an exception (which also
        /// toasts), counts as valid.
        /// </summary>
        public async Task<bool> IsAppVersionValid()
        {
            try
            {
                // Relative to the base address, like every other path here.
                var appVersionRequest = new HttpRequestMessage(HttpMethod.Get, "version");
                var appVersionResponse = await client.SendAsync(appVersionRequest);
                if (appVersionResponse.StatusCode == HttpStatusCode.Conflict)
                {
                    return false;
                }
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
            }
            return true;
        }

        public async Task PostLoggerRequest(LoggerRequestDto loggerRequest)
        {
            // The response body returned by PostHttp is discarded; failures surface only through
            // the error handlers.
            await this.PostHttp<LoggerRequestDto>("home/logger", loggerRequest);
        }

        /// <summary>
        /// Marks loading as pending at once, but shows the dialog only if nothing has called
        /// HideLoading before the delay elapses.
        /// </summary>
        public void ShowLoading(string message = "Loading...")
        {
            // show the loading indicator if no response within the configured delay
            Settings.ShowLoading = true;
            // Each call starts its own one-shot timer; two calls before HideLoading schedule two
            // checks of the same flag.
            Xamarin.Forms.Device.StartTimer(TimeSpan.FromSeconds(Settings.DelayForLoadingIndicatorInSeconds),
                () =>
                {
                    if (Settings.ShowLoading)
                    {
                        UserDialogs.Instance.ShowLoading(message);
                    }
                    // Returning false stops the timer after this single run.
                    return false;
                });
        }

        public async Task<TermsAndConditions> GetTerms()
        {
            return await this.GetHttp<TermsAndConditions>("terms");
        }

        public async Task<bool> TermsAccepted(TermsAccepted terms)
        {
            // PostHttp2 yields the HTTP status, 502 when offline or 0 on an exception, so only an
            // exact 200 is treated as accepted; a 201 or 204 would return false.
            int ret = await this.PostHttp2<TermsAccepted>("terms", terms);
            if (ret == 200)
                return true;
            else
                return false;
        }
        public async Task<Item> GetItemDetailBySku(string store, string sku)
        {
            // Store and sku are concatenated unescaped, so values containing "/" or "?" change the
            // path.
            return await this.GetHttp<Item>("items/" + store + "/code/" + sku);
        }

        public async Task<Item> GetItemDetailByGtin(string store, string gtin)
        {
            return await this.GetHttp<Item>("items/" + store + "/gtin/" + gtin);
        }

        public async Task<Item> GetItemDetailByScan(string store, ScannedData scannedData)
        {
            // The scanned symbology chooses the route segment and the scanned data follows it,
            // both unescaped.
            return await this.GetHttp<Item>("items/" + store + "/" + scannedData.Symbology + "/" + scannedData.Data);
        }

        public async Task<IEnumerable<SubdepartmentDto>> GetSubdepartments()
        {
            return await this.GetHttp<IEnumerable<SubdepartmentDto>>("items/GetSubdepartments");
        }

        public async Task<ICollection<ActionDto>> GetActions()
        {
            return await this.GetHttp<ICollection<ActionDto>>("actions");
        }

        public async Task<bool> DeleteAction(string actionId)
        {
            // URL-encoded because it goes into a query string; the path-based ids elsewhere are
            // inserted as given.
            actionId = WebUtility.UrlEncode(actionId);
            return await this.DeleteHttp($"actions?actionId={actionId}");
        }

        public async Task<string> PostAction(ActionDto action)
        {
            // PostHttp returns the raw body, a JSON string literal that is decoded below.
            var response = await this.PostHttp<ActionDto>("actions", action);

            // Covers offline, failed requests and a successful empty body alike.
            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            // A body of "\"abc\"" (quotes included) deserializes to abc.
            return JsonConvert.DeserializeObject<string>(response);
        }

        public async Task<ICollection<ListDto>> GetListsForUser()
        {
            // Scoped to the store currently held in Settings.MyStore.
            return await this.GetHttp<ICollection<ListDto>>($"lists/user/store?storeNumber={Settings.MyStore}");
        }

        public async Task<bool> DeleteListsForUser()
        {
            return await this.DeleteHttp($"lists/user/store?storeNumber={Settings.MyStore}");
        }

        public async Task<bool> DeleteList(string listId)
        {
            return await this.DeleteHttp($"lists/{listId}");
        }

        public async Task SaveList(string listId, string listDescription, IEnumerable<ActionDto> actions)
        {
            // Newtonsoft serializes anonymous property names as written, so the JSON keys are
            // ListId, ListDescription and ListAdditions.
            var data = new
            {
                ListId = listId,
                ListDescription = listDescription,
                ListAdditions = actions
            };

            await this.PostHttp<object>("lists/save", data);
        }

        public async Task<ListDto> GetList(string listId)
        {
            return await this.GetHttp<ListDto>($"lists/{listId}");
        }

        public async Task PublishList(string listId, IEnumerable<ActionDto> actions)
        {
            // Short property names here give lowercase JSON keys listId and actions, unlike
            // SaveList.
            var data = new
            {
                listId,
                actions
            };

            await this.PostHttp<object>($"lists/publish", data);
        }

        public async Task<ListDto> RefreshList(string listId)
        {
            // Sends an empty JSON object "{}" as the body; the id travels only in the query
            // string.
            var response = await this.PostHttp<object>($"lists/refresh?listId=" + listId, new { });

            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<ListDto>(response);
        }

        public async Task<PublishedListDto> RefreshPublishedList(string publishedListId)
        {
            // Same pattern as RefreshList, returning null when the body is empty or the call
            // fails.
            var response = await this.PostHttp<object>($"publishedlists/refresh?publishedListId=" + publishedListId, new { });

            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<PublishedListDto>(response);
        }

        public async Task<bool> SaveActionNote(string listId, ActionNoteDto note)
        {
            var data = new
            {
                ListId = listId,
                ActionNote = note
            };

            // PutHttp reports only success or failure; any response body is ignored.
            return await this.PutHttp<object>($"lists/save/notes", data);
        }

        public async Task<ListDto> RefreshForStoreAndActions(string listId, int storeNumber, IEnumerable<ActionDto> actions)
        {
            // Serialized with keys listId, storeNumber and actions.
            var postData = new
            {
                listId,
                storeNumber,
                actions
            };

            var response = await this.PostHttp<object>($"lists/refreshForStoreAndActions", postData);

            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<ListDto>(response);
        }

        public async Task PublishToStore(string listId, int storeNumber, IEnumerable<ActionDto> actions)
        {
            var data = new
            {
                listId,
                storeNumber,
                actions
            };

            await this.PostHttp<object>($"lists/publishToStore", data);
        }

        public async Task<bool> DeleteListItem(string listItemId)
        {
            return await this.DeleteHttp($"listitems/{listItemId}");
        }

        public async Task<ListItemDto> GetListItem(string listItemId)
        {
            return await this.GetHttp<ListItemDto>($"listitems/{listItemId}");
        }

        public async Task<string> SaveListItem(ListItemDto listItem)
        {
            // T is inferred as ListItemDto from the argument.
            var response = await this.PostHttp("listitems", listItem);

            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<string>(response);
        }

        public async Task<ListItemDto> SaveListItemToDefaultList(ListItemDto listItem)
        {
            var response = await this.PostHttp("listitems/defaultlist", listItem);

            if (string.IsNullOrWhiteSpace(response))
            {
                return null;
            }

            return JsonConvert.DeserializeObject<ListItemDto>(response);
        }

        /// <summary>
        /// The server reply is read as a JSON string; null when offline or on failure.
        /// </summary>
        public async Task<string> IsItemOnList(string listId, string actionId, int sku, int store)
        {
            return await this.GetHttp<string>($"listitems/IsItemOnList/{listId}/{actionId}/{sku}/{store}");
        }

        public async Task<ICollection<PublishedListDto>> GetPublishedLists(string storeNumber)
        {
            return await this.GetHttp<ICollection<PublishedListDto>>("publishedlists?storeNumber=" + storeNumber);
        }

        public async Task<PublishedListDto> GetPublishedList(string publishedListId)
        {
            return await this.GetHttp<PublishedListDto>($"publishedlists/{publishedListId}");
        }

        public async Task<bool> MarkPublishedListStatus(string publishedListId, bool completed)
        {
            // A bool interpolates as True or False, so the query reads completed=True or
            // completed=False.
            return await this.PutHttp<object>($"publishedlists/{publishedListId}?completed={completed}", new { });
        }
        public async Task<bool> MarkPublishedListItemStatus(string publishedListItemId, bool completed)
        {
            return await this.PutHttp<object>($"publishedlistitems/{publishedListItemId}?completed={completed}", new { });
        }

        /// <summary>
        /// This overload returns string.Empty rather than null when the body is empty or the
        /// request fails, unlike SaveListItem.
        /// </summary>
        public async Task<string> MarkPublishedListItemStatus(PublishedListItemDto listItem)
        {
            var response = await this.PostHttp("publishedlistitems/SaveCompletedStatus", listItem);

            if (string.IsNullOrWhiteSpace(response))
            {
                return string.Empty;
            }

            return JsonConvert.DeserializeObject<string>(response);
        }

        public async Task<ICollection<FacilityDto>> GetFacilities()
        {
            return await this.GetHttp<ICollection<FacilityDto>>("home/user/customstores");
        }

        public async Task<FacilityDto> AddFacility(int id)
        {
            // PutHttp2 sends a PUT with no body and deserializes the reply into a FacilityDto, or
            // returns null.
            return await this.PutHttp2<FacilityDto>($"home/user/customstores/add/{id}");
        }

        public async Task<bool> DeleteFacility(int id)
        {
            // The result is the deserialized body, so an empty body or any failure yields false.
            return await this.PutHttp2<bool>($"home/user/customstores/delete/{id}");
        }

        public async Task<ICollection<FacilityDto>> GetBohForDistrict(string store, int sku)
        {
            return await this.GetHttp<ICollection<FacilityDto>>($"items/{store}/district/{sku}");
        }

        public async Task<ICollection<FacilityDto>> GetBohForCustomStores(int sku)
        {
            // Not scoped by store; the server decides which custom stores apply to the user.
            return await this.GetHttp<ICollection<FacilityDto>>($"items/customstores/{sku}");
        }

        public async Task<FacilityDto> GetFacility(string store)
        {
            return await this.GetHttp<FacilityDto>("facilities/" + store);
        }

        public async Task<string> SaveStoreIssue(StoreIssueDto issue)
        {
            return await this.PostHttp<StoreIssueDto>("StoreIssue", issue);
        }

        public async Task<string> ReportInvalidImage(ImageReportDto badImageReport)
        {
            return await this.PostHttp<ImageReportDto>("StoreIssue/ReportInvalidImage", badImageReport);
        }

        public async Task<string[]> GetConfigValues(string key)
        {
            var values = await this.GetHttp<string>($"Config/{key}");

            // A value of "a,b,c" becomes ["a","b","c"]; items are not trimmed, so "a, b" gives "a"
            // and " b". A failed fetch returns null rather than an empty array.
            return values?.Split(',');
        }

        /// <summary>
        /// Returns default(T), null for reference types, when offline, on a non-success status, on
        /// an empty body or on any exception.
        /// </summary>
        private async Task<T> GetHttp<T>(string method)
        {
            T result = default(T);

            if (!await CheckConnectivity())
            {
                return result;
            }

            try
            {
                // The request is built inside the lambda so each policy execution sends a fresh
                // HttpRequestMessage, which cannot be sent twice, and reads the token current at
                // that moment.
                var response = await PollyHelper.WrapPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Get, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    return client.SendAsync(request);
                });

                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();

                    // A whitespace-only body leaves result at default instead of failing
                    // deserialization.
                    if (!string.IsNullOrWhiteSpace(responseString))
                    {
                        result = JsonConvert.DeserializeObject<T>(responseString);
                    }
                }
                else
                {
                    // The status is handled for UI and session purposes; result stays default.
                    await HandleResponseException(response);
                }
            }
            catch (Exception ex)
            {
                // Also catches deserialization errors and timeouts, so the caller only ever sees
                // default.
                HandleRequestException(ex);
            }
            return result;
        }

        /// <summary>
        /// Returns the raw response body on success (possibly an empty string), otherwise null;
        /// callers decode it themselves.
        /// </summary>
        private async Task<string> PostHttp<T>(string method, T data)
        {
            if (!await CheckConnectivity())
            {
                return null;
            }

            try
            {
                // Posts run through RefreshTokenPolicy, whereas GET, PUT and DELETE use
                // WrapPolicy.
                var response = await PollyHelper.RefreshTokenPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    request.Content = new StringContent(JsonConvert.SerializeObject(data), System.Text.Encoding.UTF8, "application/json");
                    // Replaces the header StringContent set, dropping its charset parameter so the
                    // content type is plain application/json.
                    request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    return client.SendAsync(request);
                });

                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }

                await HandleResponseException(response);
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
            }
            return null;
        }

        /// <summary>
        /// Returns the actual HTTP status, including non-success codes after they are handled; 502
        /// is produced locally when offline, and 0 after an exception.
        /// </summary>
        private async Task<int> PostHttp2<T>(string method, T data)
        {
            Int32 status;

            if (!await CheckConnectivity())
            {
                return 502; // Bad gateway
            }

            try
            {
                var response = await PollyHelper.RefreshTokenPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Post, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    request.Content = new StringContent(JsonConvert.SerializeObject(data), System.Text.Encoding.UTF8,
                        "application/json");
                    request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    return client.SendAsync(request);
                });

                if (!response.IsSuccessStatusCode)
                {
                    await HandleResponseException(response);
                }
                // Read after HandleResponseException, so a 401 still triggers the session handling
                // before 401 is returned.
                status = (int)response.StatusCode;
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
                return 0;
            }
            return status;
        }

        /// <summary>
        /// True only for a success status; false when offline, on a failed status or after an
        /// exception.
        /// </summary>
        private async Task<bool> DeleteHttp(string method)
        {
            if (!await CheckConnectivity())
            {
                return false;
            }

            try
            {
                var response = await PollyHelper.WrapPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Delete, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    return client.SendAsync(request);
                });

                if (response.IsSuccessStatusCode)
                {
                    return true;
                }

                await HandleResponseException(response);
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
            }
            return false;
        }

        /// <summary>
        /// Same request shape as PostHttp but using PUT and WrapPolicy, and returning only a
        /// success flag.
        /// </summary>
        private async Task<bool> PutHttp<T>(string method, T data)
        {
            if (!await CheckConnectivity())
            {
                return false;
            }

            try
            {
                var response = await PollyHelper.WrapPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Put, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    request.Content = new StringContent(JsonConvert.SerializeObject(data), System.Text.Encoding.UTF8, "application/json");
                    request.Content.Headers.ContentType = new MediaTypeHeaderValue("application/json");
                    return client.SendAsync(request);
                });

                if (response.IsSuccessStatusCode)
                {
                    return true;
                }

                await HandleResponseException(response);
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
            }
            return false;
        }

        /// <summary>
        /// PUT with no content that deserializes the reply like GetHttp, returning default(T) on
        /// every failure path.
        /// </summary>
        private async Task<T> PutHttp2<T>(string method)
        {
            T result = default(T);

            if (!await CheckConnectivity())
            {
                return result;
            }

            try
            {
                var response = await PollyHelper.WrapPolicy.ExecuteAsync(() =>
                {
                    var request = new HttpRequestMessage(HttpMethod.Put, method);
                    request.Headers.Authorization =
                        new AuthenticationHeaderValue("Bearer", Settings.ItemDetailAccessToken);
                    return client.SendAsync(request);
                });

                if (response.IsSuccessStatusCode)
                {
                    var responseString = await response.Content.ReadAsStringAsync();

                    if (!string.IsNullOrWhiteSpace(responseString))
                    {
                        result = JsonConvert.DeserializeObject<T>(responseString);
                    }
                }
                else
                {
                    await HandleResponseException(response);
                }
            }
            catch (Exception ex)
            {
                HandleRequestException(ex);
            }
            return result;
        }

        private async Task<bool> CheckConnectivity()
        {
            // When offline, a modal NoConnectionPage is pushed unless the top modal's Title is
            // already "NoConnectionPage", which avoids stacking duplicates; false is returned
            // either way.
            if (!CrossConnectivity.Current.IsConnected)
            {
                var lastPage = Xamarin.Forms.Application.Current.MainPage.Navigation.ModalStack.LastOrDefault();

                // The check depends solely on that Title string; an empty modal stack also leads
                // to a push.
                if (lastPage == null || lastPage.Title != "NoConnectionPage")
                {
                    var noConnectionPage = new NoConnectionPage();
                    await Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(noConnectionPage);
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears a pending or visible loading indicator before showing the same five-second toast
        /// used for unexpected statuses.
        /// </summary>
        private void HandleRequestException(Exception ex)
        {
            if (Settings.ShowLoading)
            {
                this.HideLoading();
            }

            UserDialogs.Instance.Toast("There was a problem processing your request.", new TimeSpan(0, 0, 5));
        }

        /// <summary>
        /// Maps the failing status to a reaction: 401 calls SessionExpired, 403 calls
        /// SessionForbidden, 409 raises NewVersionRequest, and anything else shows a five-second
        /// toast.
        /// </summary>
        private async Task HandleResponseException(HttpResponseMessage response)
        {
            // Done first so a loading dialog is not left on screen behind the session or version
            // handling.
            if (Settings.ShowLoading)
            {
                this.HideLoading();
            }

            if (response.StatusCode == HttpStatusCode.Unauthorized)
            {
                await Authenticate.SessionExpired();
            }
            else if (response.StatusCode == HttpStatusCode.Forbidden)
            {
                await Authenticate.SessionForbidden();
            }
            else if (response.StatusCode == HttpStatusCode.Conflict)
            {
                NewVersionRequest.Invoke();
            }
            else
            {
                UserDialogs.Instance.Toast("There was a problem processing your request.", new TimeSpan(0, 0, 5));
            }
        }
    }
}
