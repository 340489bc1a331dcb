/*
 * Implements IAuthenticate for Android by fetching the shared authenticator from
 * AuthenticatorSingleton on each call and forwarding the call to it. The async methods await its
 * result and return it unchanged.
 */
using Android.Webkit;
using Mitavel.Authentication.SingleSignOn.Core.Abstractions;
using Mitavel.Authentication.SingleSignOn.Droid.Providers;
using Mitavel.Authentication.SingleSignOn.Models;
using System;
using System.Threading.Tasks;

namespace SoldaVex.Droid.Helper
{
    class AuthenticationDataProvider : IAuthenticate
    {
        public bool CleanAccessToken(out string accessToken)
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            authenticator.CleanAccessToken(out accessToken);
            // Also clears every cookie in the Android WebView cookie store. Passing a null
            // callback means no completion notice is requested.
            CookieManager.Instance.RemoveAllCookies(null);
            // Reports success only when the authenticator left the token equal to string.Empty. A
            // null token or any remaining value such as "abc" yields false.
            return accessToken == string.Empty;
        }

        public async Task<ConfigData> GetConfigDataAsync()
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            var data = await authenticator.GetConfigDataAsync();
            return data;
        }

        public async Task<SessionData> GetSessionDataAsync()
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            var data =await authenticator.GetSessionDataAsync();
            return data;
        }

        public async Task<SessionStatus> GetSessionStatusAsync()
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            var data = await authenticator.GetSessionStatusAsync();
            return data;
        }

        /// <summary>
        /// Passes the debug file path through unchanged for the authenticator to use.
        /// </summary>
        public void SetDebugConfigFile(string jsonFilePath)
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            authenticator.SetDebugConfigFile(jsonFilePath);
        }

        public void SetDebugSessionFile(string jsonFilePath)
        {
            var authenticator = AuthenticatorSingleton.GetInstance();
            authenticator.SetDebugSessionFile(jsonFilePath);
        }
    }
}
