using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.App;
using Android.Util;
using LauncherProviderLib.Lib;
using Mitavel.Authentication.SingleSignOn.Models;
using ConfigData = Mitavel.Authentication.SingleSignOn.Models.ConfigData;
using SessionData = Mitavel.Authentication.SingleSignOn.Models.SessionData;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Mitavel.Authentication.SingleSignOn.Droid.Providers
{
    /// <summary>
    /// The store launcher's sign-on session as the app reads it: the launcher's session and config
    /// (LauncherProvider) turned into the sign-on models. The provider is queried off the calling
    /// thread, because LauncherProvider blocks until the provider answers.
    /// </summary>
    public class AuthenticatorSingleton
    {
        private const string LauncherProviderAuthority = "com.garderel.launcherprovider";
        private const string TAG = "AuthenticatorSingleton";

        private static readonly Lazy<AuthenticatorSingleton> _instanceHolder = new Lazy<AuthenticatorSingleton>(() => new AuthenticatorSingleton());

        private AuthenticatorSingleton() { }

        public static AuthenticatorSingleton GetInstance()
        {
            return _instanceHolder.Value;
        }

        /// <summary>
        /// True when the launcher's content provider resolves on this device (on Android 11+ only
        /// with the provider listed under the manifest's queries).
        /// </summary>
        public static bool IsGardeRelInstalled()
        {
            return Application.Context.PackageManager.ResolveContentProvider(LauncherProviderAuthority, 0) != null;
        }

        /// <summary>
        /// The launcher's session, or null when there is none: its user fields and every extended
        /// attribute (the token claims) as one SessionData, with the token dates taken from iat/exp.
        /// </summary>
        public async Task<SessionData> GetSessionDataAsync()
        {
            var session = await Task.Run(() => LauncherProvider.Instance.GetSession());

            return ToSessionData(session);
        }

        /// <summary>
        /// A session exists when it carries an access token; the token counts as expired when its
        /// expiry is missing or past.
        /// </summary>
        public async Task<SessionStatus> GetSessionStatusAsync()
        {
            var sessionData = await GetSessionDataAsync();

            return new SessionStatus
            {
                SessionExists = sessionData != null && !string.IsNullOrEmpty(sessionData.AccessToken),
                AccessTokenExpired = sessionData?.TokenExpirationDate == null || sessionData.TokenExpirationDate <= DateTime.UtcNow
            };
        }

        /// <summary>
        /// The sign-on ConfigData has no fields yet, so only whether the launcher has a config is
        /// passed on (null when it has none).
        /// </summary>
        public async Task<ConfigData> GetConfigDataAsync()
        {
            var config = await Task.Run(() => LauncherProvider.Instance.GetConfig());

            return config == null ? null : new ConfigData();
        }

        public void SetDebugSessionFile(string jsonFilePath)
        {
            LauncherProvider.Instance.SetDebugSessionFile(jsonFilePath);
        }

        public void SetDebugConfigFile(string jsonFilePath)
        {
            LauncherProvider.Instance.SetDebugConfigFile(jsonFilePath);
        }

        /// <summary>
        /// The launcher owns the session and its token, and this library keeps no copy of them, so
        /// there is nothing to clear here: the token handed back is empty.
        /// </summary>
        public bool CleanAccessToken(out string accessToken)
        {
            accessToken = string.Empty;
            return true;
        }

        private static SessionData ToSessionData(LauncherProviderLib.Lib.SessionData session)
        {
            if (session == null)
            {
                return null;
            }

            var claims = new JObject
            {
                ["userName"] = session.UserName,
                ["location"] = session.Location,
                ["groups"] = session.Groups
            };

            try
            {
                // Parses the attributes into ExtendedAttributesMap, once.
                session.GetAttribute(string.Empty);
            }
            catch (JsonException e)
            {
                Log.Error(TAG, "The launcher session's extendedAttributes could not be read: " + e.Message);
            }

            if (session.ExtendedAttributesMap != null)
            {
                foreach (var attribute in session.ExtendedAttributesMap)
                {
                    claims[attribute.Key] = attribute.Value;
                }
            }

            if (!claims.ContainsKey("samaccountname"))
            {
                claims["samaccountname"] = session.UserId;
            }

            // auth_time binds to a DateTime: epoch seconds are converted, anything else that is not
            // a date is left out.
            if (claims.TryGetValue("auth_time", out var authTime))
            {
                var authTimeText = (string)authTime;
                var authTimeDate = FromEpochSeconds(authTimeText);
                if (authTimeDate != null)
                {
                    claims["auth_time"] = authTimeDate.Value;
                }
                else if (!DateTime.TryParse(authTimeText, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out _))
                {
                    claims.Remove("auth_time");
                }
            }

            var sessionData = claims.ToObject<SessionData>();
            sessionData.TokenIssuedDate = FromEpochSeconds(sessionData.Iat);
            sessionData.TokenExpirationDate = FromEpochSeconds(sessionData.Exp);

            return sessionData;
        }

        private static DateTime? FromEpochSeconds(string seconds)
        {
            if (long.TryParse(seconds, NumberStyles.Integer, CultureInfo.InvariantCulture, out var value))
            {
                return DateTimeOffset.FromUnixTimeSeconds(value).UtcDateTime;
            }

            return null;
        }
    }
}
