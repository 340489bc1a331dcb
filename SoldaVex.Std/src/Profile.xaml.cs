/*
 * Shows the signed-in user's profile: a binding context built once from stored settings and device
 * details, the current store number in the toolbar, a link to the terms page and an optional
 * logout. Tapping the terms first posts a snapshot of account, environment, device and network
 * state to the logging service, then shows the terms page modally. Logout runs only after the user
 * confirms.
 */
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using System;
using System.Collections.Generic;
using Acr.UserDialogs;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace SoldaVex.Std
{
    //This is a content page where users can view the their profile
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Profile : ContentPage
    {
        public Profile(bool displayFooter = true)
        {
            InitializeComponent();
            // The anonymous object has read-only properties and no change notification, so these
            // values are fixed when the page is built and won't update if settings change later.
            // When no claims are stored, the name fields bind as null. Logout is shown only when
            // Garderel is disabled.
            BindingContext = new
            {
                UserFullName = Settings.Claims?.UserFullName,
                WindowsAccountName = Settings.Claims?.WinAccountName,
                Version = Settings.AppDisplayVersion,
                MitavelEnvironment = Settings.MitavelEnvironment,
                DeviceManufacturer = DeviceInfo.DeviceManufacturer,
                ShowLogout = !Settings.IsGarderelEnabled,
                DeviceName = Xamarin.Essentials.DeviceInfo.Name
            };

            Analytics.SendView("Profile");
        }

        protected override void OnAppearing()
        {
            try
            {
                base.OnAppearing();

                // This runs every time the page appears, not once, so a store changed elsewhere
                // shows when the user comes back to this page.
                StoreNumberToolbarItem.Text = $"{Settings.MyStore}";
            }
            catch (Exception ex)
            {
                App.LogException(ex);
            }
        }

        async void Terms_Tapped(object sender, EventArgs e)
        {
            try
            {
                // The empty catch below means a failed or throwing log post never stops the terms
                // page from opening.
                await ItemDetailService.Instance.PostLoggerRequest(new Models.LoggerRequestDto()
                {
                    Name = "MobileApp.Profile",
                    Properties = new Dictionary<string, string>()
                    {
                        { "WinAccountName", Settings.Claims?.WinAccountName },
                        { "MitavelEnvironment", Settings.MitavelEnvironment },
                        { "Version", Settings.AppDisplayVersion },
                        { "DeviceInfo.Manufacturer", Xamarin.Essentials.DeviceInfo.Manufacturer },
                        { "DeviceInfo.Model", Xamarin.Essentials.DeviceInfo.Model },
                        { "DeviceInfo.DeviceType", Xamarin.Essentials.DeviceInfo.DeviceType.ToString() },
                        { "DeviceInfo.Name", Xamarin.Essentials.DeviceInfo.Name },
                        { "IsGarderelEnabled", Settings.IsGarderelEnabled.ToString() },
                        { "IsStoreUser", Settings.IsStoreUser().ToString() },
                        { "MyStore", Settings.MyStore },
                        { "TokenExpiration", Settings.TokenExpiration.ToString() },
                        { "NetworkAccess", Xamarin.Essentials.Connectivity.NetworkAccess.ToString() }
                    }
                });
            }
            catch { }

            var termsPage = new Terms();
            var termsPageViewModel = termsPage.BindingContext as TermsViewModel;
            // The terms view model gets this page's navigation before the push, so it can navigate
            // from the modal page.
            termsPageViewModel.Navigation = Navigation;
            await Navigation.PushModalAsync(termsPage);
        }

        async void Logout_Tapped(object sender, EventArgs e)
        {
            // If the user cancels the dialog, nothing happens and they stay signed in.
            if (await UserDialogs.Instance.ConfirmAsync("Are you sure you want to logout?"))
            {
                await Authenticate.Logout();                
            }
        }
    }
}
