/*
 * A sign-in landing page that authenticates the user, loads home-screen data and sends the user on
 * to product search. Init runs the chain: login, token check, loading data from ItemDetailService,
 * choosing the platform's key and pilot values, storing config and claims in Settings, the version
 * and pilot gates, then terms acceptance, then CheckMyStore, which ends by pushing MasterPage.
 * Most early exits show HomeView again, so the button can start a retry. IsInLoginCycle and
 * InitializeLogin are shared by Init and OnAppearing to decide when the form becomes visible.
 * Separate rapid-tap sequences on the version text and the welcome label open the environment
 * picker or toggle extra debug info.
 */
using Acr.UserDialogs;
using Microsoft.AppCenter;
using Microsoft.Identity.Client;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        /// <summary>
        /// Set true as the login flow starts and false just before the terms or store step; while
        /// it is true, OnAppearing leaves HomeView hidden.
        /// </summary>
        private bool IsInLoginCycle;

        public bool InitializeLogin { get; set; }

        /// <summary>
        /// Count of quick successive taps on the version text, and the time of the last one; a gap
        /// of 500 ms or more restarts the count at 1.
        /// </summary>
        private int VersionTappedCount { get; set; }
        private DateTime? VersionTappedLast { get; set; }

        /// <summary>
        /// The same tap tracking as the version fields, kept separately for the welcome label.
        /// </summary>
        private int ShowDebugInfoTappedCount { get; set; }
        private DateTime? ShowDebugInfoTappedLast { get; set; }

        public HomePage(bool initializeLogin = true)
        {
            InitializeComponent();
            InitializeLogin = initializeLogin;

            // In Production the environment name is blanked, so only the version shows; with
            // version 2.1, Staging displays "Staging 2.1" and Production displays " 2.1".
            var mitavelEnvironmentFixedForDisplay = Settings.MitavelEnvironment;
            if (mitavelEnvironmentFixedForDisplay == "Production")
            {
                mitavelEnvironmentFixedForDisplay = string.Empty;
            }

            // An anonymous object exposing Version serves as the page's binding source.
            BindingContext = new { Version = $"{mitavelEnvironmentFixedForDisplay} {Settings.AppDisplayVersion}" };

            var debugToastMessagesTapGestureRecognizer = new TapGestureRecognizer();
            debugToastMessagesTapGestureRecognizer.Tapped += (sender, e) => { DebugToastMessages_Tapped(sender, e); };
            WelcomeLabel.GestureRecognizers.Add(debugToastMessagesTapGestureRecognizer);
        }

        private async void Init()
        {
            HomeDto homeScreenInfo;

            try
            {
                // The form stays hidden while login runs and is shown again on each failure path
                // below.
                HomeView.IsVisible = false;
                IsInLoginCycle = true;

                await Authenticate.Login();
            }
            catch (MsalException mex)
            {
                HomeView.IsVisible = true;
                Settings.ShowExtraDebugInfoIfSet($"{mex.Message}");

                // Only the access_denied code gets a blocking alert; every other MSAL error is
                // shown as a short toast.
                if (mex.ErrorCode == "access_denied")
                {
                    await DisplayAlert("Not Authorized", "You are not currently authorized to use SoldaVex.", "OK");
                }
                else
                {
                    UserDialogs.Instance.Toast(mex.Message);
                }

                return;
            }
            catch (Exception ex)
            {
                HomeView.IsVisible = true;
                UserDialogs.Instance.Toast(ex.Message);
                return;
            }

            // A completed Login is not enough; the flow stops unless a non-blank access token is
            // stored in Settings.
            if (string.IsNullOrWhiteSpace(Settings.ItemDetailAccessToken))
            {
                HomeView.IsVisible = true;
                UserDialogs.Instance.Toast("Failed to obtain token! You are not authenticated.");
                return;
            }

            UserDialogs.Instance.ShowLoading("Loading Search...");

            homeScreenInfo = await ItemDetailService.Instance.Init();

            // A null result ends the flow; the loading dialog is closed and the form shown so the
            // user can try again.
            if (homeScreenInfo == null)
            {
                UserDialogs.Instance.HideLoading();
                HomeView.IsVisible = true;
                return;
            }

            // SET PLATFORM SPECIFIC EVSANIX KEYS
            if (Device.RuntimePlatform == Device.iOS)
            {
                // A platform key replaces the shared EvsanixKey only when it is non-blank.
                // Otherwise the shared value is kept.
                if (!string.IsNullOrWhiteSpace(homeScreenInfo.Config.EvsanixKey_ios))
                {
                    homeScreenInfo.Config.EvsanixKey = homeScreenInfo.Config.EvsanixKey_ios;
                }
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                if (!string.IsNullOrWhiteSpace(homeScreenInfo.Config.EvsanixKey_droid))
                {
                    homeScreenInfo.Config.EvsanixKey = homeScreenInfo.Config.EvsanixKey_droid;
                }
            }

            // Logs only whether a key is present, never the key value.
            Settings.ShowExtraDebugInfoIfSet($"Evsanix_Key = {!string.IsNullOrWhiteSpace(homeScreenInfo.Config.EvsanixKey)}");

            // SET PLATFORM SPECIFIC PILOT SETTINGS
            if (Device.RuntimePlatform == Device.iOS)
            {
                // The platform's pilot flag and download URL are copied into the generic
                // IsPilotUser and PilotDownloadUrl; on other platforms both become null, so the
                // pilot gate below never fires there.
                homeScreenInfo.Config.IsPilotUser = homeScreenInfo.Config.IosPilotUser;
                homeScreenInfo.Config.PilotDownloadUrl = homeScreenInfo.Config.IosPilotDownloadUrl;
                homeScreenInfo.Config.IosPilotUser = homeScreenInfo.Config.IosPilotUser;
                homeScreenInfo.Config.IosPilotDownloadUrl = homeScreenInfo.Config.IosPilotDownloadUrl;
            }
            else if (Device.RuntimePlatform == Device.Android)
            {
                homeScreenInfo.Config.IsPilotUser = homeScreenInfo.Config.AndroidPilotUser;
                homeScreenInfo.Config.PilotDownloadUrl = homeScreenInfo.Config.AndroidPilotDownloadUrl;
                homeScreenInfo.Config.AndroidPilotUser = homeScreenInfo.Config.AndroidPilotUser;
                homeScreenInfo.Config.AndroidPilotDownloadUrl = homeScreenInfo.Config.AndroidPilotDownloadUrl;
            }
            else
            {
                homeScreenInfo.Config.IsPilotUser = null;
                homeScreenInfo.Config.PilotDownloadUrl = null;
            }

            // Config is stored before the gates run because they and later steps read it from
            // Settings.ApplicationConfig.
            Settings.ApplicationConfig = homeScreenInfo.Config;
            Settings.Claims = homeScreenInfo.Claims;

            if (homeScreenInfo.Claims != null)
            {
                // The analytics user id is set only when claims came back.
                AppCenter.SetUserId(homeScreenInfo.Claims.WinAccountName);
            }

            // The chained assignment stores the flag in Settings and keeps a local copy for the
            // terms check further down.
            var userAcceptedTerms = Settings.UserAcceptedTerms = homeScreenInfo.TermsAccepted;

            // IF NOT IN STORE: DISPLAY MESSAGE IF APP VERSION MISMATCH
            if (!DeviceInfo.IsStoreHandheld)
            {
                // Both gates apply only on devices that are not store handhelds; an invalid
                // version or a pilot user pushes NewVersion and ends the flow there.
                if (!await ItemDetailService.Instance.IsAppVersionValid())
                {
                    HomeView.IsVisible = true;
                    await Navigation.PushAsync(new NewVersion());
                    return;
                }
            }

            // IF NOT IN STORE: DISPLAY MESSAGE IF PILOT USER
            if (!DeviceInfo.IsStoreHandheld)
            {
                // A null IsPilotUser counts as not a pilot user.
                if (Settings.ApplicationConfig.IsPilotUser.HasValue && Settings.ApplicationConfig.IsPilotUser.Value)
                {
                    HomeView.IsVisible = true;
                    await Navigation.PushAsync(new NewVersion());
                    return;
                }
            }

            if (Settings.MitavelEnvironment != "Production")
            {
                // clear out the action sheets cache so it always reloads the list from the server when
                // not in production so you can always test any updates without the need to uninstall the app
                Settings.Actions = null;
            }

            // GET DEFAULT ACTION FROM SERVER IF USER HAS NOT PICKED ONE
            await Settings.SetDefaultAction();

            // INITIALIZE ANALYTICS
            Analytics.Init();

            // Cleared before the terms or store pages open, so that returning to this page reveals
            // the form.
            IsInLoginCycle = false;

            if (!userAcceptedTerms)
            {
                UserDialogs.Instance.HideLoading();

                // Terms must carry a TermsViewModel; it gets this page's Navigation, and its
                // UserAccepted event continues the flow into CheckMyStore.
                var terms = new Terms();
                var termsViewModel = terms.BindingContext as TermsViewModel;
                termsViewModel.Navigation = Navigation;
                termsViewModel.UserAccepted += CheckMyStore;

                await Navigation.PushModalAsync(terms);
            }
            else
            {
                await CheckMyStore();
            }
        }

        /// <summary>
        /// Each click starts the whole login flow again, which is how the user retries after a
        /// failure.
        /// </summary>
        private void Button_OnClicked(object sender, EventArgs e)
        {
            //go to search display and load the products and categories
            Init();
        }

        private async Task ChangeEnvironment()
        {
            // The selected label is passed directly to ChangeMitavelEnvironment. The button titles
            // must therefore match the environment names it accepts.
            var auth = await UserDialogs.Instance.ActionSheetAsync("Select the MitavelEnvironment", "Cancel", null, null, "Production", "Staging", "Test", "Development");
            // The event is sent with whatever was chosen, including Cancel.
            Analytics.SendEvent("MitavelEnvironment", auth);

            if (auth != "Cancel")
            {
                Settings.ChangeMitavelEnvironment(auth);
                UserDialogs.Instance.Toast("The MitavelEnvironment was set to " + Settings.MitavelEnvironment, new TimeSpan(0, 0, 5));
            }

            // Unlike the constructor, this text names Production too, for example "Production
            // 2.1".
            BindingContext = new { Version = Settings.MitavelEnvironment + " " + Settings.AppDisplayVersion };
        }

        private async Task CheckMyStore()
        {
            // With no store saved, a popup is shown and its InitialMyStoreSaved event continues to
            // product search; otherwise navigation happens at once.
            if (!await Settings.IsMyStoreSet())
            {
                var myStorePopup = new MyStorePopup();
                myStorePopup.InitialMyStoreSaved += GoToProductSearchScreen;
                await Navigation.PushModalAsync(myStorePopup);
            }
            else
            {
                GoToProductSearchScreen();
            }
        }

        private void DebugToastMessages_Tapped(object sender, System.EventArgs e)
        {
            // A tap within 500 ms of the previous one adds to the count; taps at 0, 200, 400, 600,
            // 800 and 1000 ms bring it to 6, and a seventh quick tap toggles the setting.
            if (ShowDebugInfoTappedLast == null || (DateTime.Now - ShowDebugInfoTappedLast.Value).TotalMilliseconds >= 500.0d)
            {
                ShowDebugInfoTappedCount = 1;
                ShowDebugInfoTappedLast = DateTime.Now;
            }
            else if (ShowDebugInfoTappedCount < 6)
            {
                ShowDebugInfoTappedCount += 1;
                ShowDebugInfoTappedLast = DateTime.Now;
            }
            else
            {
                // Clearing the last-tap time makes the next tap start a new sequence at 1.
                ShowDebugInfoTappedLast = null;

                Settings.ShowExtraDebugInfo = !Settings.ShowExtraDebugInfo;
                UserDialogs.Instance.Toast($"ShowExtraDebugInfo = {Settings.ShowExtraDebugInfo}", new TimeSpan(0, 0, 5));
            }
        }

        private void GoToProductSearchScreen()
        {
            if (Device.RuntimePlatform == Device.iOS)
            {
                // The push is not awaited, so the method returns before MasterPage is shown.
                Navigation.PushAsync(new MasterPage());
            }
            else
            {
                Navigation.PushAsync(new MasterPage());
            }
        }

        private void PasswordTrouble_Clicked(object sender, EventArgs e)
        {
            Analytics.SendView("PasswordTrouble_Clicked");
            // The alert is not awaited; the handler returns immediately.
            UserDialogs.Instance.AlertAsync("Your password may be expired. Expired passwords can be reset through PASSport. If your password is not expired, please contact I/S customer support at ext. 12345 from a work phone.");
        }

        private async void Version_Tapped(object sender, EventArgs e)
        {
            // Same seven-quick-taps rule as the welcome label, ending in the environment picker.
            if (VersionTappedLast == null || (DateTime.Now - VersionTappedLast.Value).TotalMilliseconds >= 500.0d)
            {
                VersionTappedCount = 1;
                VersionTappedLast = DateTime.Now;
            }
            else if (VersionTappedCount < 6)
            {
                VersionTappedCount += 1;
                VersionTappedLast = DateTime.Now;
            }
            else
            {
                VersionTappedLast = null;

                if (Settings.UseStoreHandheldScanner)
                {
                    // On store scanner devices a warning is shown first, but the picker still
                    // opens afterwards.
                    await DisplayAlert("Store device detected", "If Garderel is enabled then the Garderel Lifecycle configuration will control the environment and changing here will have no effect.", "OK");
                }

                await ChangeEnvironment();
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // PRO-797: Leaving MainPage without closing Scanner connection
            if (Settings.UseStoreHandheldScanner)
            {
                // Runs on every appearance of this page, including returns from pages pushed on
                // top of it.
                HoneywellScanner.StopScanner();
            }

            // InitializeLogin asks for one login flow the next time this page appears; it is
            // cleared here so that returning from pushed pages does not run it again.
            if (InitializeLogin)
            {
                InitializeLogin = false;
                Init();
            }
            else
            {
                // With no login requested and none in progress, for example when returning from
                // MasterPage, the form is shown.
                if (!IsInLoginCycle)
                {
                    HomeView.IsVisible = true;
                }
            }
        }
    }
}
