// Job 5 of issue 9 (jobs.md J45, B6): an item-detail call while the device is offline, then Try Again.
using System.Linq;
using Android.Host;
using SoldaVex.Std;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    [Collection(AppCollection.Name)]
    public class NoConnectionTests
    {
        [Fact]
        public void Offline_shows_NoConnectionPage_and_Try_Again_signs_in_again_once_online()
        {
            var user = TestServer.NewUser("off");
            using (var app = SignIn.StartSignedIn(user))
            {
                try
                {
                    HostDevice.IsOnline = false;
                    SupportSteps.SelectMenu(app, "Custom Stores");
                    var page = app.WaitForPage<NoConnectionPage>();
                    Assert.Equal("Sorry, we could not complete the request because there's no internet connection.", app.OnMain(() => SupportSteps.Text(page)));

                    app.OnMain(() => AndroidApp.FindByAutomationId<Button>(page, "buttonTryAgain").SendClicked());
                    app.WaitForLog("Toast: Sorry, there's still no internet connection.");
                    Assert.Same(page, app.CurrentPage);

                    HostDevice.IsOnline = true;
                    app.OnMain(() => AndroidApp.FindByAutomationId<Button>(page, "buttonTryAgain").SendClicked());
                    app.WaitUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0 && Application.Current.MainPage.Navigation.NavigationStack.Count == 2, "the sign-in to push MasterPage again");
                    app.WaitForPage<ProductSearchPage>();
                    Assert.True(app.LogContains("MSAL: Silent token for " + user));
                    Assert.IsType<MasterPage>(app.ShownPages[1]);
                    Assert.Null(app.ShownPages.OfType<ManageStoresView>().FirstOrDefault());
                }
                finally
                {
                    HostDevice.IsOnline = true;
                }
            }
        }
    }
}
