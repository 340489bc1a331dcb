// Test support: a user signed in on a phone the way the user does it (HomePage's CONTINUE, the terms,
// the store), for the tests of the jobs that start once the user is in.
using System.Linq;
using Android.Host;
using Microsoft.Identity.Client;
using Newtonsoft.Json.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Host
{
    public static class SignIn
    {
        /// <summary>
        /// The claims the sign-in stand-in signs in for the user: the names the app reads
        /// (Models/AdfsClaims_v2.cs); by default a store user and corp user of the store.
        /// </summary>
        public static JObject Claims(string user, string store = "101", params string[] groups)
        {
            if (groups == null || groups.Length == 0)
            {
                groups = new[] { Settings.AD_GROUP_RETAIL, Settings.AD_GROUP_CORP };
            }
            return new JObject
            {
                ["winaccountname"] = user,
                ["unique_name"] = "Test User " + user,
                ["given_name"] = "Test",
                ["upn"] = user + "@corp.example",
                ["facilityNo"] = store,
                ["jobClassId"] = "SA01",
                ["group"] = new JArray(groups),
            };
        }

        /// <summary>
        /// Starts the app on a phone and signs the user in through HomePage's CONTINUE (accepting the
        /// terms and entering the store when asked); returns once MasterPage shows the Search tab.
        /// </summary>
        public static AndroidApp StartSignedIn(string user, string store = "101", params string[] groups)
        {
            HostDevice.Manufacturer = "Google";
            UseAccount(user, store, groups);
            var app = AndroidApp.Start();
            app.WaitForPage<HomePage>();
            ForgetSignIn(app);
            Continue(app, store);
            return app;
        }

        /// <summary>
        /// Forgets an earlier run's sign-in, as a new install and process would: the sign-in client's
        /// cached accounts (the stand-in keeps them for the life of the test process), the token and
        /// the actions the app holds in memory.
        /// </summary>
        public static void ForgetSignIn(AndroidApp app)
        {
            app.OnMainAsync(async () =>
            {
                Settings.ItemDetailAccessToken = null;
                Settings.Actions = null;
                foreach (var account in await App.PCA.GetAccountsAsync())
                {
                    await App.PCA.RemoveAsync(account);
                }
            });
        }

        /// <summary>The account the next interactive sign-in signs in.</summary>
        public static void UseAccount(string user, string store = "101", params string[] groups)
        {
            var started = TestServer.Host;
            PublicClientApplication.SignInAccount = Claims(user, store, groups).ToString();
        }

        /// <summary>
        /// Taps HomePage's CONTINUE, accepts the terms if they show and enters the store if asked;
        /// returns once the Search tab shows (or sign-in stopped on another page).
        /// </summary>
        public static void Continue(AndroidApp app, string store = "101")
        {
            var home = app.WaitForPage<HomePage>();
            app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
            app.WaitUntil(() => Shown() is Terms || Shown() is MyStorePopup || SearchTabShown(), "Terms, MyStorePopup or the Search tab");
            if (app.OnMain(() => Shown() is Terms))
            {
                AcceptTerms(app);
                app.WaitUntil(() => Shown() is MyStorePopup || SearchTabShown(), "MyStorePopup or the Search tab");
            }
            if (app.OnMain(() => Shown() is MyStorePopup))
            {
                EnterStore(app, store);
            }
            app.WaitUntil(SearchTabShown, "MasterPage with the Search tab");
        }

        /// <summary>Waits for the server's terms on the Terms page and taps its button.</summary>
        public static void AcceptTerms(AndroidApp app)
        {
            var terms = app.WaitForPage<Terms>();
            app.WaitUntil(() => !string.IsNullOrEmpty(((TermsViewModel)terms.BindingContext).Terms), "the terms text");
            app.OnMain(() => AndroidApp.Find<Button>(terms).SendClicked());
        }

        /// <summary>Types the store into the shown MyStorePopup and submits it.</summary>
        public static void EnterStore(AndroidApp app, string store)
        {
            var popup = app.WaitForPage<MyStorePopup>();
            app.OnMain(() =>
            {
                var entry = AndroidApp.FindByAutomationId<Entry>(popup, "storeEntry");
                entry.Text = store;
                entry.SendCompleted();
            });
        }

        /// <summary>The page on screen: the top modal page, or the main navigation's current page.</summary>
        public static Page Shown()
        {
            var main = Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            return page is NavigationPage navigation ? navigation.CurrentPage : page;
        }

        public static bool SearchTabShown()
        {
            return Shown() is MasterPage master && master.Detail is NavigationPage detail
                && detail.CurrentPage is MainDetailTabbedPage tabs && tabs.CurrentPage == tabs.Children.FirstOrDefault();
        }
    }
}
