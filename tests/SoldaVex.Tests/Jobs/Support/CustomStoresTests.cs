// Menu -> Custom Stores, signed in, against the back-end replacement.
using System.Linq;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    [Collection(AppCollection.Name)]
    public class CustomStoresTests
    {
        /// <summary>The count line and the store rows as shown (main thread).</summary>
        static string Shown(ManageStoresView page)
        {
            var rows = SupportSteps.Rows(AndroidApp.Find<ListView>(page)).Select(SupportSteps.Text);
            // The count label is matched by its text prefix. If it is missing, the first part is
            // null, which string.Join writes as empty.
            return string.Join(" | ", new[] { AndroidApp.Find<Label>(page, o => o.Text?.StartsWith("*You have") == true)?.Text }.Concat(rows));
        }

        static void AddStore(AndroidApp app, ManageStoresView page, string typed)
        {
            // When typed is null no answer is queued. The test then expects the same No stores
            // were added alert as for blank or non-numeric input.
            if (typed != null)
            {
                app.Answer(typed);
            }
            app.OnMain(() => AndroidApp.Find<Button>(page, o => o.Text == "Add New Store").SendClicked());
        }

        [Fact]
        public void Custom_stores_are_added_deleted_and_deleted_all()
        {
            var user = TestServer.NewUser("cst");
            var backend = TestServer.Host.Backend;
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<ManageStoresView>(app, "Custom Stores");
                // A new user starts with 0 of 100 and no rows after the count line.
                app.WaitUntil(() => Shown(page) == "*You have 0 of 100 custom stores in your list.", "the empty list");

                AddStore(app, page, "102");
                AddStore(app, page, "201");
                // Rows show number and name in the order added, and the server keeps the ids in
                // that same order.
                app.WaitUntil(() => Shown(page) == "*You have 2 of 100 custom stores in your list. | 102 Oak Grove Center | 201 Hilltop Square", "two stores");
                Assert.Equal(new[] { 102, 201 }, backend.CustomStores(user).Select(o => o.Id));

                app.Answer("Yes");
                // Tapping row 0, store 102, asks for confirmation, and the queued Yes deletes it.
                app.OnMain(() => SupportSteps.Tap(SupportSteps.Rows(AndroidApp.Find<ListView>(page))[0]));
                app.WaitUntil(() => Shown(page) == "*You have 1 of 100 custom stores in your list. | 201 Hilltop Square", "one store left");
                Assert.Equal(new[] { 201 }, backend.CustomStores(user).Select(o => o.Id));

                AddStore(app, page, "103");
                app.WaitUntil(() => Shown(page).StartsWith("*You have 2 of 100"), "two stores again");
                app.Answer("Yes");
                // Answered Yes, the tap on the page empties the list on screen and on the server,
                // as the delete-all log line confirms.
                app.OnMain(() => SupportSteps.Tap(page));
                app.WaitUntil(() => Shown(page) == "*You have 0 of 100 custom stores in your list.", "no stores");
                Assert.Empty(backend.CustomStores(user));
                Assert.True(app.LogContains("Confirm: Alert: Are you sure you want to delete all stores? [Yes/No] -> Yes"));
            }
        }

        [Fact]
        public void Blank_non_numeric_unknown_and_duplicate_stores_are_not_added()
        {
            var user = TestServer.NewUser("cst");
            using (var app = SignIn.StartSignedIn(user))
            {
                var page = SupportSteps.OpenMenu<ManageStoresView>(app, "Custom Stores");
                AddStore(app, page, "102");
                app.WaitUntil(() => Shown(page).StartsWith("*You have 1 of 100"), "one store");

                foreach (var typed in new[] { null, " ", "abc" })
                {
                    // Counting the alert before each try means each wait needs a new alert rather
                    // than one left over from the previous try.
                    var before = app.Log.Count(o => o.Contains("Alert: No stores were added to the custom store list."));
                    AddStore(app, page, typed);
                    app.WaitUntil(() => app.Log.Count(o => o.Contains("Alert: No stores were added to the custom store list.")) > before, "the alert for " + typed);
                }
                // Store 999 is unknown to the server and 102 is already listed, so each gets its
                // own alert naming the store.
                AddStore(app, page, "999");
                app.WaitForLog("Alert: Store 999 was not added to the custom store list.");
                AddStore(app, page, "102");
                app.WaitForLog("Alert: Store 102 was not added to the custom store list.");
                // The refused adds leave both the count and the server list unchanged.
                Assert.Equal("*You have 1 of 100 custom stores in your list. | 102 Oak Grove Center", app.OnMain(() => Shown(page)));
                Assert.Equal(new[] { 102 }, TestServer.Host.Backend.CustomStores(user).Select(o => o.Id));
            }
        }
    }
}
