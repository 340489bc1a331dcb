// Test support: a user signed in on a phone the way the user does it (HomePage's CONTINUE, the terms,
// the store), for the tests of the jobs that start once the user is in.
using System.Linq;
using Android.Host;
using Microsoft.Identity.Client;
using Newtonsoft.Json.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Helpers;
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
            var started = TestServer.Host;
            HostDevice.Manufacturer = "Google";
            PublicClientApplication.SignInAccount = Claims(user, store, groups).ToString();
            var app = AndroidApp.Start();
            var home = app.WaitForPage<HomePage>();
            // A new install holds no signed-in account of an earlier run.
            app.OnMainAsync(async () =>
            {
                foreach (var account in await App.PCA.GetAccountsAsync())
                {
                    await App.PCA.RemoveAsync(account);
                }
            });
            app.OnMain(() => AndroidApp.FindByAutomationId<Button>(home, "buttonContinue").SendClicked());
            app.WaitUntil(() => Shown() is Terms || Shown() is MyStorePopup || SearchTabShown(), "Terms, MyStorePopup or the Search tab");
            if (app.OnMain(() => Shown() is Terms))
            {
                var terms = app.WaitForPage<Terms>();
                app.WaitUntil(() => !string.IsNullOrEmpty(AndroidApp.Find<Label>(terms, l => l.Text?.Length > 20)?.Text), "the terms text");
                app.OnMain(() => AndroidApp.Find<Button>(terms).SendClicked());
                app.WaitUntil(() => Shown() is MyStorePopup || SearchTabShown(), "MyStorePopup or the Search tab");
            }
            if (app.OnMain(() => Shown() is MyStorePopup))
            {
                var popup = app.WaitForPage<MyStorePopup>();
                app.OnMain(() =>
                {
                    var entry = AndroidApp.FindByAutomationId<Entry>(popup, "storeEntry");
                    entry.Text = store;
                    entry.SendCompleted();
                });
            }
            app.WaitUntil(SearchTabShown, "MasterPage with the Search tab");
            return app;
        }

        static Page Shown()
        {
            var main = Application.Current?.MainPage;
            var page = main?.Navigation.ModalStack.LastOrDefault() ?? main;
            return page is NavigationPage navigation ? navigation.CurrentPage : page;
        }

        static bool SearchTabShown()
        {
            return Shown() is MasterPage master && master.Detail is NavigationPage detail
                && detail.CurrentPage is MainDetailTabbedPage tabs && tabs.CurrentPage == tabs.Children.FirstOrDefault();
        }
    }
}
