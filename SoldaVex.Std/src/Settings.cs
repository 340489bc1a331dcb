/*
 * Holds the app's process-wide configuration and session state as static members. The selected
 * environment picks client IDs, scopes and service addresses. The signed-in user's claims drive
 * the group-membership checks and the per-user cache keys. Store and action values are persisted
 * in Application.Current.Properties under keys built from the account name, and the action list is
 * wrapped in a twelve-hour expiry. ChangeMitavelEnvironment switches environments and clears the
 * cached actions, while IsMyStoreSet and SetDefaultAction fill the store name and CurrentAction
 * from the cache, the claims or ItemDetailService.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading.Tasks;
using Acr.UserDialogs;
using Newtonsoft.Json;
using Nito.AsyncEx;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Internals;

namespace SoldaVex.Std.Helpers
{
    public static class Settings
    {
        /// <summary>
        /// These group names are what IsCorpSupportUser, IsCorpUser, IsStoreUser and IsCorpOmniUser
        /// search for in Claims.Groups, through the matching AdGroup properties below.
        /// </summary>
        public static readonly string AD_GROUP_SUPPORT = "AA_S0ITMOXX_APP_CorpSupport_RO";

        public static readonly string AD_GROUP_CORP = "AA_S0ITMOXX_APP_CorpUser_RO";

        public static readonly string AD_GROUP_RETAIL = "AA_S0ITMOXX_APP_StoreUser_RO";

        public static readonly string AD_GROUP_OMNI = "AA_S0ITMOXX_APP_OmniUser_RO";

        public static bool IsGarderelEnabled = false;

        /// <summary>
        /// The service call runs on the first await, and every later await shares that one task and
        /// its result.
        /// </summary>
        public static readonly AsyncLazy<IEnumerable<SubdepartmentDto>> Subdepartments =
            new AsyncLazy<IEnumerable<SubdepartmentDto>>(async () => await ItemDetailService.Instance.GetSubdepartments());

        public const string APP_DISTRO_iOSx = "iOSx";
        
        public const string APP_DISTRO_ANDROIDx = "droidx";

        /// <summary>
        /// In-memory copy behind Actions; when it is null or empty, the getter falls back to the
        /// persisted cache.
        /// </summary>
        private static ICollection<ActionDto> actions;
        
        /// <summary>
        /// Assigned by SetDefaultAction, which leaves the previous value in place when no actions
        /// are available.
        /// </summary>
        public static ActionDto CurrentAction;

        /// <summary>
        /// Every environment-dependent property below reads this value on each access.
        /// ChangeMitavelEnvironment sets it and runs the follow-up calls.
        /// </summary>
        public static string MitavelEnvironment { get; set; } = PRODUCTION;

        public static string MitavelTenant =>
            "<TENANT_ID>";

        public static string ClientId
        {
            get
            {
                // Only an exact PRODUCTION value selects the production ID; STAGING, TEST,
                // DEVELOPMENT and any other string get the non-production one.
                if (MitavelEnvironment == PRODUCTION)
                {
                    return "<PROD_CLIENT_ID>";
                }

                return "<NONPROD_CLIENT_ID>";
            }
        }

        /// <summary>
        /// Unlike ClientId, this does not vary by environment.
        /// </summary>
        public static string RedirectUri => "msal<NONPROD_CLIENT_ID>://auth";

        public static string[] Scopes
        {
            get
            {
                // Each call returns a new one-element array, chosen by the same exact PRODUCTION
                // test as ClientId.
                if (MitavelEnvironment == PRODUCTION)
                {
                    return new[] {"api://<PROD_API_APP_ID>/BasicAccess"};
                }

                return new[]{"api://<NONPROD_API_APP_ID>/BasicAccess"};
            }
        }

        /// <summary>
        /// Several members require this to be set: TokenExpiration and the claim branch of
        /// IsMyStoreSet dereference it directly, whereas the cache keys and group checks tolerate
        /// null.
        /// </summary>
        public static IClaims Claims { get; set; }

        public static DateTime TokenExpiration
        {
            get
            {
                // Exp holds seconds since the Unix epoch, so the result is in UTC; long.Parse
                // throws if the value is null or not an integer.
                long exp = long.Parse(Claims.Exp);
                return new DateTime(1970,1,1,0,0,0,DateTimeKind.Utc).AddSeconds(exp);
            }
        }


        public static string CorpUserAdGroup => AD_GROUP_CORP;

        public static string CorpOmniAdGroup => AD_GROUP_OMNI;
        
        public static string CorpSupportAdGroup => AD_GROUP_SUPPORT;

        public static string StoreUserAdGroup => AD_GROUP_RETAIL;

        /// <summary>
        /// Per-user key formed from the account name plus a suffix. It is empty when no user is
        /// known, and the Actions setter then writes nothing.
        /// </summary>
        private static string ActionsCacheKey
        {
            get
            {
                string keyNameToReturn = string.Empty;
                if (Claims != null && Claims.WinAccountName != null)
                {
                    keyNameToReturn = Claims.WinAccountName + "_Actions";
                }

                return keyNameToReturn;
            }
        }

        /// <summary>
        /// Follows the same scheme as ActionsCacheKey; MyStoreName appends a further suffix to this
        /// key.
        /// </summary>
        private static string MyStoreCacheKey
        {
            get
            {
                string keyNameToReturn = string.Empty;
                if (Claims != null && Claims.WinAccountName != null)
                {
                    keyNameToReturn = Claims.WinAccountName + "_MyStore";
                }

                return keyNameToReturn;
            }
        }

        public static ICollection<ActionDto> Actions
        {
            get
            {
                // An empty in-memory collection is treated like null and is reloaded from the
                // persisted cache.
                if (actions == null || !actions.Any())
                {
                    if (Application.Current.Properties.ContainsKey(ActionsCacheKey))
                    {
                        string savedSerializedValue = Application.Current.Properties[ActionsCacheKey] as string;

                        // The setter stores an empty string to mean cleared, and that value ends
                        // up here.
                        if (string.IsNullOrWhiteSpace(savedSerializedValue))
                        {
                            return null;
                        }

                        ActionsCache savedActionsCache;
                        try
                        {
                            savedActionsCache = JsonConvert.DeserializeObject<ActionsCache>(savedSerializedValue);
                        }
                        catch
                        {
                            // Sometimes it fails to deserialize a previous serialization, 
                            // possibly due to model changes? Just fail gracefully and return null.
                            return null; 
                        }

                        // Cache is null or expired, go find new data
                        if (savedActionsCache == null || savedActionsCache.ExpireAfter.CompareTo(DateTime.UtcNow) <= 0)
                        {
                            return null;
                        }

                        // Not expired, use cache
                        actions = savedActionsCache.Actions;
                        // Restores the in-memory copy, so later reads skip deserialization until
                        // the list is replaced or emptied.
                        return actions;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return actions;
                }
            }

            set
            {
                // Without a signed-in user there is no key, so the whole assignment is ignored,
                // the in-memory copy included.
                if (!string.IsNullOrWhiteSpace(ActionsCacheKey))
                {
                    actions = value;
                    if (actions == null)
                    {
                        // Clearing writes an empty string rather than removing the key.
                        Application.Current.Properties[ActionsCacheKey] = "";
                    }
                    else
                    {
                        // Entries expire 12 hours after being written. For example, a list stored
                        // at 08:00 UTC is served until just before 20:00 UTC and discarded from
                        // then on.
                        ActionsCache actionsCache = new ActionsCache
                        {
                            Actions = actions,
                            ExpireAfter = DateTime.UtcNow.AddHours(12)
                        };

                        Application.Current.Properties[ActionsCacheKey] = JsonConvert.SerializeObject(actionsCache);
                    }

                    // The save starts without being awaited, so the new in-memory value is visible
                    // before the write completes.
                    Application.Current.SavePropertiesAsync();
                }
            }
        }

        /// <summary>
        /// These are compared with MitavelEnvironment using ordinal, case-sensitive string
        /// equality, so only these exact spellings select their branches.
        /// </summary>
        public const string PRODUCTION = "Production";
        public const string STAGING = "Staging";
        public const string TEST = "Test";
        public const string DEVELOPMENT = "Development";

        /// <summary>
        /// Convenience reference to the installed app version.
        /// </summary>
        public static string AppDisplayVersion => VersionTracking.CurrentVersion;

        /// <summary>
        /// Convenience reference to distribution source.
        /// </summary>
        public static string AppDistro
        {
            get
            {
                // Any platform other than iOS or Android yields null.
                if (Device.RuntimePlatform == Device.iOS)
                {
                    return APP_DISTRO_iOSx;
                }
                else if (Device.RuntimePlatform == Device.Android)
                {
                    return APP_DISTRO_ANDROIDx;
                }
                else
                {
                    return null;
                }                  
            }
        }

        public static Config ApplicationConfig { get; set; }

        /// <summary>
        /// Convenience reference to app version per host environment.
        /// </summary>
        public static string AppVersion
        {
            get
            {
                // Every branch returns the same string, so the value does not depend on the
                // environment.
                switch (MitavelEnvironment)
                {
                    case Settings.PRODUCTION:
                        return "4.15.0";
                    case Settings.STAGING:
                        return "4.15.0";
                    case Settings.TEST:
                        return "4.15.0";
                    default:
                        return "4.15.0";
                }
            }
        }

        public static class Actions_ActionType
        {
            public static readonly byte REPLENISH_LIST = 1;
        }

        /// <summary>
        /// Disable user update
        /// </summary>
        public static bool DisableUserUpdate
        {
            get
            {
                // Uses the same test as UseStoreHandheldScanner; both mirror
                // DeviceInfo.IsStoreHandheld.
                if (DeviceInfo.IsStoreHandheld)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }
        

        public static string MyStore
        {
            // Persisted per user through GetCache and SetCache; reads give an empty string when
            // nothing is stored under the key.
            get { return GetCache(MyStoreCacheKey); }
            set { SetCache(MyStoreCacheKey, value); }
        }

        public static string MyStoreName
        {
            // Stored under the MyStore key plus a Name suffix, and filled by GetAndSetStoreName
            // from the facility lookup.
            get { return GetCache(MyStoreCacheKey + "Name"); }
            set { SetCache(MyStoreCacheKey + "Name", value); }
        }

        public static string MitavelComAPIUri
        {
            get
            {
                // DEVELOPMENT, TEST and STAGING share one address; PRODUCTION and any unrecognised
                // value fall through to the default.
                switch (MitavelEnvironment)
                {
                    case Settings.DEVELOPMENT:
                        return "https://services-staging.example";
                    case Settings.TEST:
                        return "https://services-staging.example";
                    case Settings.STAGING:
                        return "https://services-staging.example";
                    default:
                        return "https://services.example";
                }
            }
        }

        /// <summary>
        /// Convenience reference to returning analytics tracking indicator based on prod/non-prod environment.
        /// </summary>
        public static string GoogleAnalyticsTrackingId
        {
            get
            {
                if (MitavelEnvironment == Settings.PRODUCTION)
                {
                    return "<PROD_TRACKING_ID>";
                }
                else
                {
                    return "<NONPROD_TRACKING_ID>";
                }
            }
        }
        /// <summary>
        /// Convenience reference to returning devMode is enabled in release
        /// </summary>
        public static bool IsDevelopmentMode
        {
            get
            {
                return MitavelEnvironment == DEVELOPMENT;
            }
        }


        public static string ItemDetailAccessToken { get; set; }

        /// <summary>
        /// Convenience reference to returning proper Api site based on prod/non-prod environment.
        /// </summary>
        public static string ItemDetailApiUri
        {
            get
            {
                // TEST and DEVELOPMENT share an address, and unrecognised values fall back to the
                // production address.
                switch (MitavelEnvironment)
                {
                    case Settings.PRODUCTION:
                        return "https://itemdetail-prod.example/api/";
                    case Settings.STAGING:
                        return "https://itemdetail-stage.example/api/";
                    case Settings.TEST:
                        return "https://itemdetail-test.example/api/";
                    case Settings.DEVELOPMENT:
                        return "https://itemdetail-test.example/api/";
                    default:
                        return "https://itemdetail-prod.example/api/";
                }
            }
        }

        public static bool IsBusy { get; set; }

        public static bool ShowExtraDebugInfo { get; set; } = false;

        public static bool ShowLoading { get; set; } = false;

        public static double DelayForLoadingIndicatorInSeconds { get; set; } = .8;

        public static bool UserAcceptedTerms { get; set; }

        public static List<UserList> UserList { get; set; }

        public static bool UseStoreHandheldScanner
        {
            get
            {
                if (DeviceInfo.IsStoreHandheld)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
        }

        /// <summary>
        /// These codes are static readonly fields, not constants, so they cannot be used as switch
        /// case labels.
        /// </summary>
        public static class ListItems_FillType
        {
            public static readonly byte FILL_SHELF = 1;
            public static readonly byte FILL_DISPLAY = 2;
            public static readonly byte FILL_SHELF_AND_DISPLAY = 3;
        }

        public static class PublishLists_ListType
        {
            public static readonly byte OUT_OF_STOCK_TODAY = 1;
            public static readonly byte OUT_OF_STOCK_PREVIOUS = 2;
        }

        public static class PublishListItems_CompletedType
        {
            public static readonly byte REPLENISHED = 1;
            public static readonly byte ONSHELF = 2;
            public static readonly byte NOBOH = 3;
            public static readonly byte AUTOLIST = 4;
            public static readonly byte HOTLIST = 5;
        }

        public static class PublishListItems_ReportedSource
        {
            public static readonly byte OMNI_REPORTED = 0;
            public static readonly byte AUTOLIST = 1;
            public static readonly byte FROM_OMNI = 2;
            public static readonly byte HOTLIST = 3;
        }

        private static async Task GetAndSetStoreName()
        {
            // Looks up the facility by the stored store number, so MyStore must already be set, as
            // both callers in IsMyStoreSet ensure.
            var store = await ItemDetailService.Instance.GetFacility(MyStore);
            // A null result or a non-positive Id leaves any earlier name untouched.
            if (store != null && store.Id > 0)
            {
                MyStoreName = store.Name;
            }
        }

        private static string GetCache(string key)
        {
            if (Application.Current.Properties.ContainsKey(key))
            {
                // A stored value that is not a string comes back as null instead of throwing.
                return Application.Current.Properties[key] as string;
            }
            else
            {
                return string.Empty;
            }
        }

        private static void SetCache(string key, string value)
        {
            // A blank key, such as MyStoreCacheKey produces without claims, is skipped; the save
            // is not awaited.
            if (!string.IsNullOrWhiteSpace(key))
            {
                Application.Current.Properties[key] = value;
                Application.Current.SavePropertiesAsync();
            }
        }

        public static void ChangeMitavelEnvironment(string mitavelEnvironment)
        {
            // Selecting the current environment again returns early, so none of the follow-up
            // calls run.
            if (MitavelEnvironment == mitavelEnvironment)
            {
                return;
            }

            // This is set first so that ClientId, Scopes and the URI properties already report the
            // new environment while the calls below run.
            MitavelEnvironment = mitavelEnvironment;
            ItemDetailService.Instance.FixEnvironment();
            // When a user is signed in, this clears both the in-memory and the persisted action
            // list, so SetDefaultAction fetches again.
            Actions = null;
            App.SetPca();
        }

        public static DateTime? GetLocalDateTime(DateTime? someDateTime)
        {
            DateTime? rv = null;

            if (someDateTime != null)
            {
                // ConvertTime shifts only values whose Kind is Utc; Local and Unspecified values
                // come back unchanged as local time.
                rv = TimeZoneInfo.ConvertTime((DateTime)someDateTime, TimeZoneInfo.Local);
            }

            return rv;
        }

        public static bool IsCorpOmniUser()
        {
            // Matches by case-insensitive substring, so any group entry containing the name
            // counts. A null Claims, a null Groups or a null entry yields false through the final
            // == true, and the same holds for the three checks below.
            return Claims?.Groups?.Where(group => group?.IndexOf(CorpOmniAdGroup, StringComparison.OrdinalIgnoreCase) >= 0).Any() == true;
        }

        public static bool IsCorpSupportUser()
        {
            return Claims?.Groups?.Where(group => group?.IndexOf(CorpSupportAdGroup, StringComparison.OrdinalIgnoreCase) >= 0).Any() == true;
        }
        
        public static bool IsCorpUser()
        {
            return Claims?.Groups?.Where(group => group?.IndexOf(CorpUserAdGroup, StringComparison.OrdinalIgnoreCase) >= 0).Any() == true;
        }

        public static bool IsStoreUser()
        {
            return Claims?.Groups?.Where(group => group?.IndexOf(StoreUserAdGroup, StringComparison.OrdinalIgnoreCase) >= 0).Any() == true;
        }

        public static async Task<bool> IsMyStoreSet()
        {
            // A stored store number wins, and a missing name is fetched at that point; the method
            // returns true even if that lookup finds nothing. Reaching the claim check below
            // requires Claims to be set, since FacilityNo is read without a null check.
            if (!string.IsNullOrWhiteSpace(MyStore))
            {
                if (string.IsNullOrWhiteSpace(MyStoreName))
                {
                    await GetAndSetStoreName();
                }

                return true;
            }

            // Temporary - Handling when User's store is set as part of token
            if (!string.IsNullOrWhiteSpace(Claims.FacilityNo) && IsStoreUser())
            {
                // Adopting the claim's facility number persists it under the user's key, so later
                // calls take the first branch.
                MyStore = Claims.FacilityNo;

                await GetAndSetStoreName();

                return true;
            }

            return false;
        }

        public static async Task SetDefaultAction()
        {
            // Reads through the Actions property, so a valid persisted cache avoids the service
            // call.
            ICollection<ActionDto> actions = Actions;

            if (actions == null)
            {
                actions = await ItemDetailService.Instance.GetActions();

                // An empty result is not cached, so the next call asks the service again.
                if (actions != null && actions.Any())
                {
                    Actions = actions;
                }
            }

            if (actions != null && actions.Any())
            {
                // An action flagged IsDefault wins, otherwise the first system-defined one; if
                // neither exists, CurrentAction becomes null.
                CurrentAction = actions.Where(f => f.IsDefault.HasValue && f.IsDefault.Value).FirstOrDefault();
                
                if (CurrentAction == null)
                {
                    CurrentAction = actions.Where(f => f.SystemDefined).FirstOrDefault();
                }
            }
        }

        public static void ShowExtraDebugInfoIfSet(Exception ex)
        {
            // called in more than one place, so adding some flexibility
            if (ShowExtraDebugInfo && ex != null)
            {
                // Forwards only the message, so no stack trace is shown.
                ShowExtraDebugInfoIfSet(ex.Message);
            }
        }

        public static void ShowExtraDebugInfoIfSet(string message)
        {
            // called in more than one place, so adding some flexibility
            if (Settings.ShowExtraDebugInfo && !string.IsNullOrWhiteSpace(message))
            {
                // Shows a seven-second toast, and only when the flag is on and the message is not
                // blank.
                UserDialogs.Instance.Toast(message, TimeSpan.FromSeconds(7));
            }
        }
    }
}
