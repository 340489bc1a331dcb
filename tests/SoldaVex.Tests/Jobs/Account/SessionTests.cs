/*
 * Covers the two ways the back end refuses a session. The first case is a 401 that a fresh sign-in
 * cannot cure, because the token is expired and the client has no account. It ends on HomePage
 * with an expiry toast. The second is a 403 for a user outside the accepted group, which shows an
 * alert, clears the token and also returns to HomePage.
 */
using ItemDetailServer;
using Microsoft.Identity.Client;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Account
{
    [Collection(AppCollection.Name)]
    public class SessionTests
    {
        [Fact]
        public void A_401_that_sign_in_cannot_cure_brings_HomePage_back()
        {
            var user = TestServer.NewUser("expired");
            using (var app = SignIn.StartSignedIn(user))
            {
                // The token has expired and the sign-in client lost the account; the user cancels the prompt.
                SignIn.ForgetSignIn(app);
                PublicClientApplication.SignInAccount = "";
                // The negative offset makes the token already expired, so the store lookup below
                // gets a 401.
                Settings.ItemDetailAccessToken = BearerUser.MakeToken(TestServer.Claims(user, -60));
                var menu = Screen.Menu(app);
                app.OnMain(() => Screen.Tap(menu, "Change Store"));
                SignIn.EnterStore(app, "102");

                app.WaitForLog("I/Toast: Your session has expired. Please login.");
                app.WaitUntil(() => SignIn.Shown() is HomePage, "HomePage");
                Assert.Contains("GET itemdetail-prod.example/api/facilities/102 401 ", Screen.Requests());
            }
        }

        [Fact]
        public void A_403_shows_not_authorized_and_returns_to_HomePage()
        {
            var user = TestServer.NewUser("outsider");
            // The group given here is not one the app accepts, so the home request returns 403.
            SignIn.UseAccount(user, "101", "AA_SOME_OTHER_GROUP");
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();
                SignIn.ForgetSignIn(app);
                app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());

                app.WaitForLog("I/Alert: Not Authorized: You are not authorized for SoldaVex.");
                // Also requires HomeView to be visible, so the wait ends only once the page shows
                // its sign-in content again.
                app.WaitUntil(() => SignIn.Shown() is HomePage page && page.FindByName<StackLayout>("HomeView").IsVisible, "HomePage");
                Assert.Contains("GET itemdetail-prod.example/api/home 403 " + user, Screen.Requests());
                Assert.Null(Settings.ItemDetailAccessToken);
            }
        }
    }
}
