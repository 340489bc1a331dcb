/*
 * Signs the user in and out, either through a Garderel session on store handhelds or through MSAL
 * against App.PCA, and keeps the resulting bearer token in Settings.ItemDetailAccessToken. Login
 * first asks IsGardeRelControlled whether a Garderel session supplied the token, which also picks
 * the Mitavel environment, and falls back to MSAL silent-then-interactive sign-in only when it did
 * not. Logout, SessionExpired and SessionForbidden clear the MSAL cache and token through
 * ClearAuthTokenCache before raising their events. Settings.IsGarderelEnabled records which path
 * won and decides whether SessionExpired shows an alert.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter.Analytics;
using Microsoft.Identity.Client;
using Plugin.Connectivity;
using Polly;
using Mitavel.Authentication.SingleSignOn.Core.Abstractions;
using Mitavel.Authentication.SingleSignOn.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoldaVex.Std.Helpers
{
    public static class Authenticate
    {
        /// <summary>
        /// Raised by SessionExpired and SessionForbidden after the token is cleared.
        /// </summary>
        public static event Action SessionExpiredEvent;
        /// <summary>
        /// Raised only by Logout, after the cache is cleared.
        /// </summary>
        public static event Action LogoutRequest;

        /// <summary>
        /// Returns true only when the scanner setting is on, IStatus reports available, a session
        /// exists and its data yields a non-blank access token; every other outcome returns false
        /// so Login uses MSAL.
        /// </summary>
        private static async Task<bool> IsGardeRelControlled()
        {
            System.Console.WriteLine($"UseStoreHandheldScanner = {Settings.UseStoreHandheldScanner}");

            if (!Settings.UseStoreHandheldScanner)
                return false;

            // DependencyService returns null for an unregistered service, and the null-conditional
            // check below treats that as unavailable.
            var bf = DependencyService.Get<IStatus>(DependencyFetchTarget.GlobalInstance);

            if ((bf?.IsAvailable() ?? false))
            {
                System.Console.WriteLine($"bf.IsAvailable() = true");

                var bfauth = DependencyService.Get<IAuthenticate>(DependencyFetchTarget.GlobalInstance);

                // Each attempt is retried under the Polly policy and run on the main thread.
                var sessionStatus = await PollyHelper.RefreshBFSessionStatusPolicy.ExecuteAsync(() =>
                {
                    return MainThread.InvokeOnMainThreadAsync(() =>
                    {
                        return bfauth.GetSessionStatusAsync();
                    });

                });

                // A missing session clears cached tokens and asks the app to quit; only a null
                // status returns here, while SessionExists false carries on, is logged, and ends
                // in return false.
                if (sessionStatus == null || sessionStatus.SessionExists == false)
                {
                    Microsoft.AppCenter.Analytics.Analytics.TrackEvent("failed to obtain sessionStatus");
                    await ClearAuthTokenCache();
                    Application.Current.Quit();

                    if (sessionStatus == null)
                        return false;
                }

                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Garderel SessionStatus", new Dictionary<string, string>
                {
                    { "DeviceInfo.Name", Xamarin.Essentials.DeviceInfo.Name },
                    { "DeviceInfo.Model", Xamarin.Essentials.DeviceInfo.Model },
                    { "DeviceInfo.VersionString", Xamarin.Essentials.DeviceInfo.VersionString },
                    { "SessionExists", sessionStatus.SessionExists.ToString() },
                    { "AccessTokenExpired", sessionStatus.AccessTokenExpired.ToString() }
                });

                if (sessionStatus?.SessionExists ?? false)
                {
                    System.Console.WriteLine($"sessionStatus.SessionExists = true");

                    var sessionData = await PollyHelper.RefreshBFSessionDataPolicy.ExecuteAsync(() =>
                    {
                        return MainThread.InvokeOnMainThreadAsync(() =>
                        {
                            return bfauth.GetSessionDataAsync();
                        });

                    });

                    // Missing data or expiry clears the cache and quits, but execution continues;
                    // null sessionData then leaves the token null and the method returns false.
                    if (sessionData == null || sessionData.TokenExpirationDate == null)
                    {
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("failed to obtain sessionData");
                        await ClearAuthTokenCache();
                        Application.Current.Quit();
                    }

                    // Written before the check, so a blank Garderel token also wipes any earlier
                    // token.
                    Settings.ItemDetailAccessToken = sessionData?.AccessToken;

                    if (!String.IsNullOrWhiteSpace(Settings.ItemDetailAccessToken))
                    {
                        // Matched after ToUpper, so "stage" becomes "STAGE" and selects Staging,
                        // while null or an unlisted value such as "QA" falls to Production.
                        switch (sessionData?.Lifecycle?.ToUpper())
                        {
                            case "DEV":
                            case "TST":
                            case "TEST":
                                Settings.ChangeMitavelEnvironment("Test");
                                break;
                            case "STG":
                            case "STAG":
                            case "STAGE":
                            case "STAGING":
                                Settings.ChangeMitavelEnvironment("Staging");
                                break;
                            case "PRD":
                            case "PROD":
                            case "PRODUCTION":
                                Settings.ChangeMitavelEnvironment("Production");
                                break;
                            default:
                                Settings.ChangeMitavelEnvironment("Production");
                                break;
                        }

                        System.Console.WriteLine("Garderel SessionData.Lifecycle = " + sessionData?.Lifecycle);
                        System.Console.WriteLine("MitavelEnvironment = " + Settings.MitavelEnvironment);

                        // A non-blank token means sessionData was not null, so its fields are read
                        // directly; absent dates log as default DateTime.
                        Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Garderel SessionData", new Dictionary<string, string>
                        {
                            { "MitavelEnvironment", Settings.MitavelEnvironment },
                            { "Lifecycle", sessionData.Lifecycle },
                            { "Exp", sessionData.Exp },
                            { "Winaccountname", sessionData.Winaccountname },
                            { "FacilityNo", sessionData.FacilityNo },
                            { "Department", sessionData.Department },
                            { "JobClassID", sessionData.JobClassID },
                            { "TokenIssuedDate", sessionData.TokenIssuedDate.GetValueOrDefault().ToString() },
                            { "TokenExpirationDate", sessionData.TokenExpirationDate.GetValueOrDefault().ToString() },
                        });

                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// With signIn true, tries a silent token for the first cached account and, on
        /// MsalUiRequiredException, an interactive embedded-web-view sign-in; with false, removes
        /// every cached account. Failures become alerts instead of exceptions.
        /// </summary>
        private static async Task OnSignInSignOut(bool signIn = true)
        {
            AuthenticationResult authResult = null;
            // ConfigureAwait(false) lets later code run off the UI thread, which is why alerts are
            // posted back with BeginInvokeOnMainThread.
            var accounts = await App.PCA.GetAccountsAsync().ConfigureAwait(false);
            try
            {
                if (signIn)
                {

                    try
                    {
                        System.Console.WriteLine("Attempt silent login/refresh");

                        // With no cached account this is null, so the silent call requires UI and
                        // the catch below goes interactive.
                        var firstAccount = accounts.FirstOrDefault();

                        System.Console.WriteLine($"firstAccount={firstAccount}");
                        authResult = await App.PCA.AcquireTokenSilent(Settings.Scopes, firstAccount).ExecuteAsync().ConfigureAwait(false);

                    }
                    catch (MsalUiRequiredException)
                    {
                        System.Console.WriteLine("Attempt interactive login");

                        try
                        {
                            authResult = await App.PCA.AcquireTokenInteractive(Settings.Scopes)
                                .WithUseEmbeddedWebView(true).WithParentActivityOrWindow(App.ParentWindow)
                                .ExecuteAsync().ConfigureAwait(false);

                        }
                        catch (Exception ex3)
                        {
                            System.Console.WriteLine($"Failed login {ex3.Message}");
                            Device.BeginInvokeOnMainThread(() =>
                            {
                                UserDialogs.Instance.Alert("Acquire token interactive failed. See exception message for details: ", ex3.Message, "Dismiss");

                            });
                        }
                    }

                    // Stays null when interactive sign-in failed, leaving the previous token
                    // untouched.
                    if (authResult != null)
                    {
                        Settings.ItemDetailAccessToken = authResult.AccessToken;
                        System.Console.WriteLine("Acquired token");
                    }

                }
                else
                {
                    System.Console.WriteLine("Logout");

                    // The list is re-read after each removal, so the loop ends once the cache
                    // reports no accounts.
                    while (accounts.Any())
                    {
                        await App.PCA.RemoveAsync(accounts.FirstOrDefault()).ConfigureAwait(false);
                        accounts = await App.PCA.GetAccountsAsync().ConfigureAwait(false);
                    }

                    Settings.ItemDetailAccessToken = null;
                }
            }
            catch (Exception ex)
            {
                System.Console.WriteLine($"Authentication failed {ex.Message}");
                Device.BeginInvokeOnMainThread(() =>
                {
                    UserDialogs.Instance.Alert("Authentication failed. See exception message for details: ", ex.Message, "Dismiss");

                });

            }

        }

        public static async Task ClearAuthTokenCache()
        {
            await OnSignInSignOut(false);
            // Reset here too because OnSignInSignOut swallows errors and may skip its own reset.
            Settings.ItemDetailAccessToken = null;
        }

        public static async Task Login()
        {
            // Reset first so that any failed Garderel check leaves the MSAL path flagged.
            Settings.IsGarderelEnabled = false;

            if (await IsGardeRelControlled())
            {
                Settings.IsGarderelEnabled = true;
            }
            else
            {
                await OnSignInSignOut();
            }
        }


        public static async Task Logout()
        {
            await ClearAuthTokenCache();
            LogoutRequest?.Invoke();
        }

        public static async Task SessionExpired()
        {
            await ClearAuthTokenCache();

            // Only Garderel sessions get the alert; MSAL users just receive the event.
            if (Settings.IsGarderelEnabled)
            {
                UserDialogs.Instance.Alert("You are not authorized for SoldaVex.", "Not Authorized");
            }

            SessionExpiredEvent?.Invoke();
        }

        public static async Task SessionForbidden()
        {
            await ClearAuthTokenCache();
            SessionExpiredEvent?.Invoke();
            // Unlike SessionExpired, the alert shows on either sign-in path and comes after the
            // event.
            UserDialogs.Instance.Alert("You are not authorized for SoldaVex.", "Not Authorized");
        }

    }
}
