/*
 * Tests the home page's trouble-logging-in button and the seven-tap gestures on the version and
 * welcome labels. Each test drives the UI through main-thread calls, then checks the result by
 * waiting for log lines and reading the settings and the request record.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Account
{
    /// <summary>
    /// Shares the collection so these tests run one at a time, since they use static Settings and
    /// one test server.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class HomePageTests
    {
        /// <summary>
        /// Sends seven taps to the label's first tap recognizer inside one main-thread call, so
        /// they arrive as the quick burst the page counts.
        /// </summary>
        static void TapSevenTimes(AndroidApp app, Label label)
        {
            app.OnMain(() =>
            {
                for (var i = 0; i < 7; i++)
                {
                    label.GestureRecognizers.OfType<TapGestureRecognizer>().First().SendTapped(label);
                }
            });
        }

        [Fact]
        public void Having_trouble_logging_in_shows_its_alert()
        {
            using (var app = AndroidApp.Start())
            {
                var home = app.WaitForPage<HomePage>();
                app.OnMain(() => AndroidApp.Find<Button>(home, b => b.Text == "Having trouble logging in?").SendClicked());

                app.WaitForLog("I/Alert: Your password may be expired. Expired passwords can be reset through PASSport.");
                Assert.Same(home, app.CurrentPage);
            }
        }

        [Fact]
        public void Seven_quick_taps_pick_the_environment_and_toggle_the_debug_toasts()
        {
            var user = TestServer.NewUser("env");
            SignIn.UseAccount(user);
            using (var app = AndroidApp.Start())
            {
                try
                {
                    var home = app.WaitForPage<HomePage>();
                    var version = app.OnMain(() => AndroidApp.FindByAutomationId<Label>(home, "environmentLabel"));
                    var welcome = app.OnMain(() => home.FindByName<Label>("WelcomeLabel"));

                    // Queues "Test" as the reply to the environment prompt that the seven taps
                    // raise.
                    app.Answer("Test");
                    TapSevenTimes(app, version);
                    app.WaitForLog("I/Toast: The MitavelEnvironment was set to Test");
                    Assert.Equal("Version Test " + Settings.AppDisplayVersion, app.OnMain(() => version.Text));
                    // Three bursts toggle the flag three times; starting from off, the toasts read
                    // True, False, True.
                    TapSevenTimes(app, welcome);
                    TapSevenTimes(app, welcome);
                    TapSevenTimes(app, welcome);
                    Assert.Equal(new[] { "True", "False", "True" }, app.Log.Where(l => l.StartsWith("I/Toast: ShowExtraDebugInfo = ")).Select(l => l.Split(' ').Last()));

                    SignIn.ForgetSignIn(app);
                    SignIn.Continue(app);
                    Assert.Contains("GET itemdetail-test.example/api/home 200 " + user, Screen.Requests());
                    Assert.True(app.LogContains("I/Toast: Evsanix_Key = True"));
                }
                finally
                {
                    // Runs even when an assertion fails, so a later test does not start in the
                    // test environment with debug toasts on.
                    Settings.ShowExtraDebugInfo = false;
                    Screen.RestoreProduction(app);
                }
            }
        }
    }
}
