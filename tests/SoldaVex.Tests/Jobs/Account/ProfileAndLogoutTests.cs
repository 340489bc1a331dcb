/*
 * Checks the Profile page's contents and the two log-out paths, from the menu and from Profile.
 * Logging out asks for confirmation. With no queued answer the prompt is cancelled and the session
 * stays. An Ok clears the token, the current action, the actions and the sign-in client's
 * accounts, then returns to HomePage. When a handheld launcher holds the session, both log-out
 * entries are hidden.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Account
{
    [Collection(AppCollection.Name)]
    public class ProfileAndLogoutTests
    {
        [Fact]
        public void Profile_shows_the_user_the_app_and_the_device()
        {
            var user = TestServer.NewUser("profile");
            using (var app = SignIn.StartSignedIn(user))
            {
                Screen.OpenMenuItem(app, "Profile");
                var profile = app.WaitForPage<Profile>();

                var labels = app.OnMain(() => Screen.Labels(profile));
                // Skip(1) drops the first label, so the comparison starts at the user's full name.
                Assert.Equal(new[] { "Test User " + user, user, "Terms of Use", "Log Out", "Version " + Settings.AppDisplayVersion, "Production", "Google", "Pixel 7" }, labels.Skip(1));
            }
        }

        [Fact]
        public void Log_out_from_the_menu_and_from_Profile_goes_home_only_when_confirmed()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("logout")))
            {
                var menu = Screen.Menu(app);
                app.OnMain(() => Screen.Tap(menu, "Log out"));
                // No reply was queued, so the prompt logs Cancel and the user stays on the Search
                // tab.
                app.WaitForLog("I/Confirm: Are you sure you want to logout? [Ok/Cancel] -> Cancel");
                Assert.True(app.OnMain(SignIn.SearchTabShown));
                Assert.NotNull(Settings.CurrentAction);

                app.Answer("Ok");
                app.OnMain(() => Screen.Tap(menu, "Log out"));
                app.WaitForPage<HomePage>();
                Assert.Null(Settings.ItemDetailAccessToken);
                Assert.Null(Settings.CurrentAction);
                Assert.Null(app.OnMain(() => Settings.Actions));
                // Waits for the async account lookup on the main thread; an empty list means the
                // sign-in client kept no account.
                Assert.Empty(app.OnMainAsync(() => App.PCA.GetAccountsAsync()));

                // Signs in again so the Profile log-out path can be tested in the same run.
                SignIn.Continue(app);
                Screen.OpenMenuItem(app, "Profile");
                var profile = app.WaitForPage<Profile>();
                app.Answer("Ok");
                app.OnMain(() => Screen.Tap(profile, "Log Out"));
                app.WaitUntil(() => SignIn.Shown() is HomePage, "HomePage");
            }
        }

        [Fact]
        public void The_log_out_entries_are_hidden_when_the_launcher_holds_the_session()
        {
            using (new Handheld(TestServer.NewUser("handout"), "101", "PRD"))
            using (var app = AndroidApp.Start())
            {
                SignIn.Continue(app);
                var menu = Screen.Menu(app);
                Assert.DoesNotContain("Log out", app.OnMain(() => Screen.Labels(menu)));
                Screen.OpenMenuItem(app, "Profile");
                var profile = app.WaitForPage<Profile>();
                Assert.DoesNotContain("Log Out", app.OnMain(() => Screen.Labels(profile)));
            }
        }
    }
}
