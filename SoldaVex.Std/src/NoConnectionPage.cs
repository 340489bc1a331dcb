/*
 * Offers a retry when the device has no internet connection. If connectivity is back, it marks the
 * root HomePage to start login, clears the navigation stack and dismisses the modal.
 */
using System;
using System.Linq;
using Acr.UserDialogs;
using Plugin.Connectivity;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace SoldaVex.Std
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NoConnectionPage : ContentPage
    {
        public NoConnectionPage()
        {
            InitializeComponent();
        }

        async void Button_OnClicked(object sender, EventArgs e)
        {
            // While still offline, a five-second toast is shown and the page stays open.
            if (!CrossConnectivity.Current.IsConnected)
            {
                UserDialogs.Instance.Toast("Sorry, there's still no internet connection.",
                    new TimeSpan(0, 0, 5));
                return;
            }

            var homePage = Application.Current.MainPage.Navigation.NavigationStack.First() as HomePage;
            // The flag is set before popping, so HomePage sees it once it is visible again.
            homePage.InitializeLogin = true;
            await Application.Current.MainPage.Navigation.PopToRootAsync();
            await Application.Current.MainPage.Navigation.PopModalAsync();
            if (Device.RuntimePlatform == Device.iOS)
            {
                // On iOS, any modal still left after the first pop is dismissed as well.
                if (Application.Current.MainPage.Navigation.ModalStack.Count > 0)
                    await Application.Current.MainPage.Navigation.PopModalAsync();
            }
        }
    }
}
