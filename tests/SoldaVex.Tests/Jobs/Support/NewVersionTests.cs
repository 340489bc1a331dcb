// The NewVersion page, from sign-in's version check, a pilot user and a
// 409 from a later call, against the back-end replacement.
using System;
using Android.Host;
using Microsoft.Identity.Client;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    /// <summary>
    /// Drives the app to the NewVersion page by three routes and checks its message, its button and
    /// the link that the button sends to the launcher. Continue gives a fresh, signed-out start
    /// that stops wherever sign-in's version check sends it. The other tests sign in first, raise
    /// that user's minimum version and trigger a later call through the menu. Tests that change
    /// shared server data put it back in finally, so later tests in the collection see the old
    /// values.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class NewVersionTests
    {
        /// <summary>
        /// The non-pilot message, expected both from sign-in's check and from a later 409.
        /// </summary>
        const string Update = "A new version of SoldaVex is available. To get the latest bug fixes or enhancements, please update SoldaVex now.";

        /// <summary>A phone user taps CONTINUE on a new install; the sign-in stops where the app stops it.</summary>
        static AndroidApp Continue(string user)
        {
            // Both values are set before AndroidApp.Start so the started app reads them;
            // SignInAccount carries the claims the sign-in will return for this user.
            HostDevice.Manufacturer = "Google";
            PublicClientApplication.SignInAccount = SignIn.Claims(user).ToString();
            var app = AndroidApp.Start();
            var home = app.WaitForPage<HomePage>();
            // Every cached account is removed, so tapping CONTINUE runs a new sign-in rather than
            // reusing a stored account.
            app.OnMainAsync(async () =>
            {
                foreach (var account in await App.PCA.GetAccountsAsync())
                {
                    await App.PCA.RemoveAsync(account);
                }
            });
            app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
            return app;
        }

        [Fact]
        public void An_outdated_app_gets_NewVersion_at_sign_in_and_its_button_opens_the_download()
        {
            var minimums = TestServer.Host.Backend.Data.MinAppVersion;
            // "9.0.0" is above the app's own version, so the version check at sign-in fails;
            // finally sets it back to "4.0.0" even when an assertion throws.
            minimums["droidx"] = "9.0.0";
            try
            {
                using (var app = Continue(TestServer.NewUser("nv")))
                {
                    var page = app.WaitForPage<NewVersion>();
                    Assert.Equal(Update, app.OnMain(() => SupportSteps.Text(page)));
                    app.OnMain(() => SupportSteps.ShownButton(page, "Update SoldaVex").SendClicked());
                    app.WaitForLog("Launcher: open https://dl.example/android");

                    // Back from NewVersion shows the home view again, so CONTINUE can be tapped.
                    app.OnMain(() => Application.Current.MainPage.SendBackButtonPressed());
                    // A new HomePage is awaited because the back press leaves NewVersion.
                    var home = app.WaitForPage<HomePage>();
                    Assert.True(app.OnMain(() => home.FindByName<StackLayout>("HomeView").IsVisible));
                }
            }
            finally
            {
                minimums["droidx"] = "4.0.0";
            }
        }

        [Fact]
        public void A_pilot_user_gets_the_pilot_download()
        {
            var config = TestServer.Host.Backend.Data.Config;
            // The flag switches both the message and the download link to the pilot ones; finally
            // clears it again.
            config["AndroidPilotUser"] = true;
            try
            {
                using (var app = Continue(TestServer.NewUser("nv")))
                {
                    var page = app.WaitForPage<NewVersion>();
                    Assert.Equal("A new version of SoldaVex Pilot is available. To get the latest bug fixes or enhancements, please update SoldaVex Pilot now.", app.OnMain(() => SupportSteps.Text(page)));
                    app.OnMain(() => SupportSteps.ShownButton(page, "Update SoldaVex Pilot").SendClicked());
                    app.WaitForLog("Launcher: open https://dl.example/android-pilot");
                }
            }
            finally
            {
                config["AndroidPilotUser"] = false;
            }
        }

        [Fact]
        public void A_409_from_a_later_call_replaces_every_page_with_NewVersion()
        {
            var user = TestServer.NewUser("nv");
            using (var app = SignIn.StartSignedIn(user))
            {
                // The minimum is raised only after sign-in, so sign-in passes and the menu's call
                // is the one that gets the 409.
                TestServer.Host.Backend.SetMinAppVersion(user, "9.0.0");
                SupportSteps.SelectMenu(app, "Custom Stores");

                var page = app.WaitForPage<NewVersion>();
                // NewVersion being the root page, not just the top one, shows that the stack was
                // replaced rather than pushed onto.
                Assert.Same(page, app.OnMain(() => ((NavigationPage)Application.Current.MainPage).RootPage));
                Assert.Equal(Update, app.OnMain(() => SupportSteps.Text(page)));
                // The generic error text would mean the 409 was handled like any other failed
                // request.
                Assert.False(app.LogContains("There was a problem processing your request."));
            }
        }

        [Fact]
        public void On_a_handheld_after_the_launcher_changed_the_environment_a_409_shows_the_contact_support_text()
        {
            var user = TestServer.NewUser("nv");
            using (var handheld = new Handheld(user, "TST"))
            using (var app = handheld.SignIn())
            {
                // The handheld's "TST" launcher setting must have moved the app to the test
                // environment before the 409 is checked.
                Assert.Equal(Settings.TEST, Settings.MitavelEnvironment);
                TestServer.Host.Backend.SetMinAppVersion(user, "9.0.0");
                SupportSteps.SelectMenu(app, "Custom Stores");

                var page = app.WaitForPage<NewVersion>();
                Assert.Equal("A new version of SoldaVex is available. Please contact network support for help getting this device upgraded.", app.OnMain(() => SupportSteps.Text(page)));
                // A null button means the update button is not shown on this device.
                Assert.Null(app.OnMain(() => SupportSteps.ShownButton(page, "Update SoldaVex")));
                Assert.False(app.LogContains("There was a problem processing your request."));
            }
        }
    }
}
