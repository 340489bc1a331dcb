/*
 * Shows the update-required screen. When the page appears it hides any loading dialog and makes
 * exactly one of three layouts visible, chosen by the DisableUserUpdate setting and the user's
 * pilot flag. The button opens a download link chosen by the same pilot flag and the runtime
 * platform, then reports the choice to analytics under "ForcedUpdate".
 */
#nullable enable
using Acr.UserDialogs;
using SoldaVex.Std.Helpers;
using System;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace SoldaVex.Std
{
    public partial class NewVersion : ContentPage
    {
        public NewVersion()
        {
            InitializeComponent();
            Analytics.SendView("NewVersion");
        }

        /// <summary>
        /// Pilot users get PilotDownloadUrl on both branches. Everyone else gets AndroidDownloadUrl
        /// on Android, and IosDownloadUrl on any other platform.
        /// </summary>
        private void Button_Clicked(object sender, EventArgs e)
        {
            string eventName = "";
            if (Device.RuntimePlatform == "Android")
            {
                // A null IsPilotUser counts as not a pilot user, so it takes the normal store
                // link.
                if (Settings.ApplicationConfig.IsPilotUser != null && Settings.ApplicationConfig.IsPilotUser.Value)
                {
                    eventName = "Xamarin Android Pilot Update Clicked";
                    Launcher.OpenAsync(new Uri(Settings.ApplicationConfig.PilotDownloadUrl));
                }
                else
                {
                    eventName = "Xamarin Android Update Clicked";
                    Launcher.OpenAsync(new Uri(Settings.ApplicationConfig.AndroidDownloadUrl));
                }
            }
            else
            {
                if (Settings.ApplicationConfig.IsPilotUser != null && Settings.ApplicationConfig.IsPilotUser.Value)
                {
                    eventName = "Xamarin iOS Pilot Update Clicked";
                    Launcher.OpenAsync(new Uri(Settings.ApplicationConfig.PilotDownloadUrl));
                }
                else
                {
                    eventName = "Xamarin iOS Update Clicked";
                    Launcher.OpenAsync(new Uri(Settings.ApplicationConfig.IosDownloadUrl));
                }
            }

            Analytics.SendEvent("ForcedUpdate", eventName);
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            UserDialogs.Instance.HideLoading();

            // DisableUserUpdate wins over pilot status. The pilot layout stays hidden even for
            // pilot users.
            if (Settings.DisableUserUpdate)
            {
                upgradeLayout.IsVisible = false;
                pilotUpgradeLayout.IsVisible = false;
                storeHandheldUpgradeLayout.IsVisible = true;
                return;
            }

            // Uses the same pilot test as the button handler, so the visible layout matches the
            // link the button opens.
            if (Settings.ApplicationConfig.IsPilotUser != null && Settings.ApplicationConfig.IsPilotUser.Value)
            {
                upgradeLayout.IsVisible = false;
                storeHandheldUpgradeLayout.IsVisible = false;
                pilotUpgradeLayout.IsVisible = true;
            }
            else
            {
                upgradeLayout.IsVisible = true;
                pilotUpgradeLayout.IsVisible = false;
                storeHandheldUpgradeLayout.IsVisible = false;
            }
        }
    }
}
