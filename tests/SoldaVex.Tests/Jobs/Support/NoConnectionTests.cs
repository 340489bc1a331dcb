// An item-detail call while the device is offline, then Try Again.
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
                    // Going offline before Custom Stores opens makes that call end on
                    // NoConnectionPage.
                    HostDevice.IsOnline = false;
                    SupportSteps.SelectMenu(app, "Custom Stores");
                    var page = app.WaitForPage<NoConnectionPage>();
                    Assert.Equal("Sorry, we could not complete the request because there's no internet connection.", app.OnMain(() => SupportSteps.Text(page)));

                    app.OnMain(() => AndroidApp.FindByAutomationId<Button>(page, "buttonTryAgain").SendClicked());
                    // Try Again while still offline only shows a toast, and the same page instance
                    // stays current.
                    app.WaitForLog("Toast: Sorry, there's still no internet connection.");
                    Assert.Same(page, app.CurrentPage);

                    HostDevice.IsOnline = true;
                    // The server's terms state is reset so that the retried sign-in shows the
                    // terms, which SignIn.AcceptTerms then accepts.
                    TestServer.Host.Backend.AcceptTerms(user, null);
                    app.OnMain(() => AndroidApp.FindByAutomationId<Button>(page, "buttonTryAgain").SendClicked());
                    SignIn.AcceptTerms(app);
                    app.WaitForPage<ProductSearchPage>();
                    // HomePage shows again when the terms close; it signs in once, and one MasterPage is pushed.
                    Assert.Single(app.Log.SkipWhile(o => !o.Contains("still no internet")), o => o.Contains("MSAL: Silent token for " + user));
                    // The stack must hold just HomePage and one MasterPage. Neither the Custom
                    // Stores page nor a second MasterPage may appear.
                    Assert.Equal(new[] { typeof(HomePage), typeof(MasterPage) }, app.OnMain(() => Application.Current.MainPage.Navigation.NavigationStack.Select(o => o.GetType()).ToList()));
                    Assert.IsType<MasterPage>(app.ShownPages[1]);
                    Assert.Null(app.ShownPages.OfType<ManageStoresView>().FirstOrDefault());
                }
                finally
                {
                    // Restored even when an assertion fails, so that later tests run online.
                    HostDevice.IsOnline = true;
                }
            }
        }
    }
}
