/*
 * Signs in through the phone path and through the handheld launcher, and checks what each path
 * sends and shows. Request checks read from a count taken before the app starts, so only this
 * test's requests are examined. Clearing the sign-in client's account makes interactive token
 * acquisition fail. The first test uses this for its failure half, and the last uses it to show
 * that a launcher without a session ends the app.
 */
using System.Linq;
using Microsoft.Identity.Client;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using AppCenterAnalytics = Microsoft.AppCenter.Analytics.Analytics;

namespace SoldaVex.Tests.Jobs.Account
{
    [Collection(AppCollection.Name)]
    public class SignInTests
    {
        [Fact]
        public void A_phone_user_signs_in_through_CONTINUE_and_without_an_account_sees_the_failure()
        {
            var user = TestServer.NewUser("phone");
            // Counts earlier requests so Requests(served) below returns only the ones made from
            // here on.
            var served = Screen.Requests().Count;
            using (var app = SignIn.StartSignedIn(user))
            {
                var requests = Screen.Requests(served);
                var home = requests.FindIndex(r => r == "GET itemdetail-prod.example/api/home 200 " + user);
                Assert.True(home >= 0);
                // The version check must come after the home request, so the search starts at the
                // home request's index.
                Assert.Contains(requests.Skip(home), r => r.StartsWith("GET itemdetail-prod.example/api/version 200"));
                Assert.Contains("GET itemdetail-prod.example/api/actions 200 " + user, requests);
                var menu = Screen.Menu(app);
                // Passing Contains as the filter means the menu labels must include both the store
                // number and its name.
                Assert.Contains(new[] { "Store 101", "Main St Plaza" }, app.OnMain(() => Screen.Labels(menu)).Contains);
                Assert.IsType<ProductSearchPage>(app.CurrentPage);
            }

            // With no account left, the next CONTINUE has to sign in interactively, and that
            // attempt fails.
            PublicClientApplication.SignInAccount = "";
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();
                SignIn.ForgetSignIn(app);
                app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());

                app.WaitForLog("I/Toast: Failed to obtain token! You are not authenticated.");
                app.WaitForLog("I/Alert: User canceled authentication.: Acquire token interactive failed.");
                Assert.True(app.OnMain(() => home.FindByName<StackLayout>("HomeView").IsVisible));
                Assert.Same(home, app.CurrentPage);
            }
        }

        [Fact]
        public void A_handheld_takes_the_launchers_session_and_its_lifecycle_with_no_version_check()
        {
            var user = TestServer.NewUser("hand");
            var served = Screen.Requests().Count;
            // The handheld supplies the user, store 202 and the TST lifecycle, which the test
            // expects to select the Test environment.
            using (new Handheld(user, "202", "TST"))
            using (var app = AndroidApp.Start())
            {
                try
                {
                    PublicClientApplication.SignInAccount = "";
                    SignIn.Continue(app);

                    var requests = Screen.Requests(served);
                    Assert.Contains("GET itemdetail-test.example/api/home 200 " + user, requests);
                    // A launcher session skips the version check, so no version request may
                    // appear.
                    Assert.DoesNotContain(requests, r => r.StartsWith("GET itemdetail-test.example/api/version"));
                    Assert.Equal("Test", Settings.MitavelEnvironment);
                    var menu = Screen.Menu(app);
                    Assert.Contains(new[] { "Store 202", "Lakeview Mall" }, app.OnMain(() => Screen.Labels(menu)).Contains);
                    Assert.True(app.LogContains("I/AppCenterAnalytics: Garderel SessionStatus"));
                    Assert.Contains(AppCenterAnalytics.TrackedEvents, e => e.Name == "Garderel SessionData" && e.Properties["Winaccountname"] == user && e.Properties["Lifecycle"] == "TST" && e.Properties["MitavelEnvironment"] == "Test");
                }
                finally
                {
                    // Resets the environment that the TST lifecycle changed, even when an
                    // assertion fails.
                    Screen.RestoreProduction(app);
                }
            }
        }

        [Fact]
        public void With_the_launcher_but_no_session_the_app_clears_its_tokens_and_quits()
        {
            using (new Handheld(TestServer.NewUser("nosession"), "101", "PRD", session: false))
            {
                // The app is expected to end itself, so the test waits for its run to finish
                // instead of disposing it.
                var app = AndroidApp.Start();
                var home = app.WaitForPage<HomePage>();
                PublicClientApplication.SignInAccount = "";
                app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());

                Assert.True(app.Run.WaitForEnd(AndroidApp.DefaultTimeout));
                Assert.True(app.Activity.IsFinishing);
                Assert.True(app.LogContains("I/AppCenterAnalytics: failed to obtain sessionStatus"));
                Assert.Null(Settings.ItemDetailAccessToken);
            }
        }
    }
}
