/*
 * Follows two first-sign-in steps that the server can demand: accepting terms and choosing a
 * store. The terms test runs the app twice for the same user. The back end's stored acceptance
 * decides whether the terms page appears on the second run, and Profile can still reopen the terms
 * with a Done button. The store test checks that invalid numbers keep the store popup open with an
 * alert. It then changes the store from the menu and from the Search page's toolbar.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Account
{
    [Collection(AppCollection.Name)]
    public class TermsAndStoreTests
    {
        [Fact]
        public void The_first_sign_in_accepts_the_servers_terms_the_next_skips_them_and_Profile_shows_them_again()
        {
            var user = TestServer.NewUser("terms");
            SignIn.UseAccount(user);
            using (var app = AndroidApp.Start())
            {
                // Clears the saved sign-in so CONTINUE goes through the full sign-in and the terms
                // check.
                SignIn.ForgetSignIn(app);
                var home = app.WaitForPage<HomePage>();
                app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
                var terms = app.WaitForPage<Terms>();
                app.WaitUntil(() => Screen.Labels(terms).Any(l => l.Contains("•  Use the app for store work only.")), "the server's terms");
                Assert.Equal("Accept", app.OnMain(() => AndroidApp.Find<Button>(terms).Text));
                Assert.False(TestServer.Host.Backend.TermsAccepted(user));

                SignIn.AcceptTerms(app);
                app.WaitUntil(SignIn.SearchTabShown, "the Search tab");
                Assert.True(TestServer.Host.Backend.TermsAccepted(user));
            }

            using (var app = AndroidApp.Start())
            {
                SignIn.Continue(app);
                // The second run must not show the terms, since the back end now records them as
                // accepted.
                Assert.DoesNotContain(app.Log, l => l.Contains("Terms shown"));

                Screen.OpenMenuItem(app, "Profile");
                var profile = app.WaitForPage<Profile>();
                app.OnMain(() => Screen.Tap(profile, "Terms of Use"));
                var terms = app.WaitForPage<Terms>();
                // Opening Profile sends the back end a log entry tagged with the user's account
                // name.
                Assert.Contains(TestServer.Host.Backend.LogLines.ToList(), l => (string)l["Name"] == "MobileApp.Profile" && (string)l.SelectToken("Properties.WinAccountName") == user);
                // Waits for the view model to load the terms before the button is read.
                app.WaitUntil(() => ((TermsViewModel)terms.BindingContext).Terms != null, "the terms");
                Assert.Equal("Done", app.OnMain(() => AndroidApp.Find<Button>(terms).Text));
                app.OnMain(() => AndroidApp.Find<Button>(terms).SendClicked());
                // Done returns to Profile inside the master page's navigation stack.
                app.WaitUntil(() => SignIn.Shown() is MasterPage master && ((NavigationPage)master.Detail).CurrentPage == profile, "Profile again");
            }
        }

        [Fact]
        public void A_user_without_a_store_sets_it_on_first_sign_in_and_changes_it_from_the_menu_and_the_toolbar()
        {
            var user = TestServer.NewUser("store");
            SignIn.UseAccount(user, "202", Settings.AD_GROUP_CORP);
            using (var app = AndroidApp.Start())
            {
                SignIn.ForgetSignIn(app);
                var home = app.WaitForPage<HomePage>();
                app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
                SignIn.AcceptTerms(app);
                var popup = app.WaitForPage<MyStorePopup>();
                // The running count makes each wait require exactly one new alert per wrong entry,
                // so an earlier alert cannot satisfy it.
                var alerts = 0;
                // Empty input, zero and an out-of-range number must each be rejected.
                foreach (var wrong in new[] { "", "0", "40000" })
                {
                    SignIn.EnterStore(app, wrong);
                    alerts++;
                    app.WaitUntil(() => app.Log.Count(l => l == "I/Alert: Please enter a valid store.") == alerts, "the alert for \"" + wrong + "\"");
                    Assert.Same(popup, app.OnMain(SignIn.Shown));
                }
                SignIn.EnterStore(app, "202");
                app.WaitUntil(SignIn.SearchTabShown, "the Search tab");
                var menu = Screen.Menu(app);
                Assert.Contains(new[] { "Store 202", "Lakeview Mall" }, app.OnMain(() => Screen.Labels(menu)).Contains);

                app.OnMain(() => Screen.Tap(menu, "Change Store"));
                SignIn.EnterStore(app, "103");
                app.WaitUntil(() => Screen.Labels(menu).Contains("Store 103") && Screen.Labels(menu).Contains("Riverside Commons"), "Store 103 in the menu");

                var search = (ProductSearchPage)app.CurrentPage;
                var storeItem = app.OnMain(() => search.ToolbarItems.First());
                Assert.Equal("103", app.OnMain(() => storeItem.Text));
                // Activating the toolbar item through IMenuItemController stands in for a tap on
                // it.
                app.OnMain(() => ((IMenuItemController)storeItem).Activate());
                SignIn.EnterStore(app, "101");
                // Checks both the toolbar text and the saved store name, so the wait ends only
                // once both show store 101.
                app.WaitUntil(() => storeItem.Text == "101" && Settings.MyStoreName == "Main St Plaza", "store 101 on the toolbar");
            }
        }
    }
}
