/*
 * Checks the guards the list jobs rely on: refused quantities, saving or publishing with nothing
 * ticked, a blank list name, a bad store, the buttons a store user gets, and server refusals.
 * Alerts and toasts are read from the app log by their I/Alert and I/Toast prefixes. Each test
 * also checks that the page stayed open and that the server holds nothing new. Refusals are
 * provoked by deleting server records directly over HTTP while the app still shows them.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using static SoldaVex.Tests.Jobs.MyLists.ListUi;

namespace SoldaVex.Tests.Jobs.MyLists
{
    /// <summary>The rules and error paths the list jobs rest on.</summary>
    [Collection(AppCollection.Name)]
    public class ListRulesTests
    {
        /// <summary>
        /// The same bad-input rule is tried on both quantity screens: 0 on the replenish form, then
        /// -1 in the popup.
        /// </summary>
        [Fact]
        public void Invalid_quantities_are_refused_on_the_replenish_form_and_in_the_quantity_popup()
        {
            var user = TestServer.NewUser("badqty");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                ChooseAction(app, item, "REPLENISH");
                app.OnMain(() => item.FindByName<Button>("buttonAddToList").SendClicked());
                var form = app.WaitForPage<AddItemToListView>();
                app.OnMain(() =>
                {
                    AndroidApp.Find<Entry>(form, o => o.Placeholder == "Replenish Quantity").Text = "0";
                    Button(form, "Add To List").SendClicked();
                    // The warning label is checked inside the same OnMain as the click, so it must
                    // turn visible at once, with no waiting.
                    Assert.True(Label(form, "Please Enter A Valid Quantity.").IsVisible);
                });
                // The refused add keeps the form open instead of returning to search.
                Assert.Same(form, app.CurrentPage);

                // Returns to the item page so the popup path can be tried with a different action.
                app.OnMainAsync(() => form.Navigation.PopAsync());
                ChooseAction(app, item, "PRICE CHECK");
                app.OnMain(() => item.FindByName<Button>("buttonAddToList").SendClicked());
                var popup = app.WaitForPage<ItemQuantityPopup>();
                app.OnMain(() =>
                {
                    popup.FindByName<Entry>("entryQuantity").Text = "-1";
                    Button(popup, "OK").SendClicked();
                });
                Assert.True(app.LogContains("I/Alert: Please enter a valid quantity."));
                Assert.Same(popup, app.CurrentPage);
                // The user had no lists, and neither refused add created one.
                Assert.Empty(ServerLists(user));
            }
        }

        [Fact]
        public void Saving_and_publishing_need_ticked_actions_a_list_name_and_a_valid_store()
        {
            var user = TestServer.NewUser("badsave");
            AddToDefault(user, 100001, "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var list = OpenList(app, OpenMyLists(app, "Default"), "Default");
                app.OnMain(() =>
                {
                    // Both buttons are clicked before anything is ticked, so each must log its own
                    // "select action(s)" message.
                    Button(list, "Save to My Lists").SendClicked();
                    Button(list, "Add to Store List").SendClicked();
                });
                app.WaitForLog("Please select action(s) to save to list");
                app.WaitForLog("Please select action(s) to save to store");

                app.OnMain(() =>
                {
                    Tick(list, "OUT OF STOCK");
                    Button(list, "Save to My Lists").SendClicked();
                });
                var name = app.WaitForPage<SaveListPopup>();
                app.OnMain(() =>
                {
                    // A name of only spaces counts as no name.
                    AndroidApp.Find<Entry>(name).Text = "   ";
                    Button(name, "Save").SendClicked();
                });
                app.WaitForLog("Please enter list name.");
                Assert.Same(name, app.CurrentPage);
                // Cancel closes the name popup without saving. The server check at the end shows
                // no "Default" copy or other list was made.
                app.OnMain(() => Button(name, "Cancel").SendClicked());

                app.OnMain(() => Button(list, "Add to Other Store").SendClicked());
                var store = app.WaitForPage<StoreSelection>();
                app.OnMain(() =>
                {
                    // Store "0" is refused on the store screen itself.
                    store.FindByName<Entry>("entryMyStoreNumber").Text = "0";
                    Button(store, "Save").SendClicked();
                });
                Assert.True(app.LogContains("I/Alert: Please enter a valid store."));
                Assert.Same(store, app.CurrentPage);
                app.OnMain(() =>
                {
                    // Store 999 gets past the store screen. The refusal only shows later, on the
                    // review page, as its no-results layout.
                    store.FindByName<Entry>("entryMyStoreNumber").Text = "999";
                    Button(store, "Save").SendClicked();
                });
                var review = app.WaitForPage<Std.Pages.PublishListConfirmation>();
                app.WaitUntil(() => Shows(review, "noResultsStackLayout"), "the publish error for store 999");
                Assert.Equal(new[] { "Default" }, ServerLists(user).Select(o => o.Description));
                // Nothing reached store 999's lists either.
                Assert.Empty(StoreLists("999"));
            }
        }

        [Fact]
        public void Store_users_publish_to_their_store_only_and_named_lists_are_not_saved_again()
        {
            var user = TestServer.NewUser("store");
            AddToDefault(user, 100001, "act-oos");
            SaveNamedList(user, "Aisle 5", "act-oos");
            AddToDefault(user, 100002, "act-oos");
            // Signs in at store 101 with the retail group, as a store user instead of the default
            // user the other tests use.
            using (var app = SignIn.StartSignedIn(user, "101", Std.Helpers.Settings.AD_GROUP_RETAIL))
            {
                var lists = OpenMyLists(app, "Default", "Aisle 5");
                var list = OpenList(app, lists, "Default");
                // The grid's children are read in order. A store user's Default list offers no
                // "Add to Other Store", only these two buttons.
                Assert.Equal(new[] { "Add to Store List", "Save to My Lists" }, app.OnMain(() => list.FindByName<Grid>("listButtonGrid").Children.OfType<Button>().Select(o => o.Text).ToArray()));
                app.OnMainAsync(() => list.Navigation.PopAsync());

                list = OpenList(app, lists, "Aisle 5");
                // A named list loses "Save to My Lists", since it is already saved under a name.
                Assert.Equal(new[] { "Add to Store List" }, app.OnMain(() => list.FindByName<Grid>("listButtonGrid").Children.OfType<Button>().Select(o => o.Text).ToArray()));
            }
        }

        [Fact]
        public void Removes_and_notes_the_server_refuses_show_their_toasts()
        {
            var user = TestServer.NewUser("gone");
            // Keeps the seeded entry for its id, which the direct delete below needs.
            var onList = AddToDefault(user, 100001, "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                app.WaitUntil(() => Shows(item, "buttonRemoveFromList"), "the remove button");
                using (var client = ServerFor(user))
                {
                    // Blocks on .Result so the entry is gone before the app acts.
                    // EnsureSuccessStatusCode throws if the setup delete failed, so the test stops
                    // there.
                    client.DeleteAsync("listitems/" + onList.ListItemId).Result.EnsureSuccessStatusCode();
                }
                app.OnMain(() => item.FindByName<Button>("buttonRemoveFromList").SendClicked());
                app.WaitForLog("I/Toast: There was a problem removing the item from the list.");
                // The refused remove leaves the button showing, so the page still treats the item
                // as on the list.
                Assert.True(app.OnMain(() => Shows(item, "buttonRemoveFromList")));

                // Seeds another entry so the Default list again has an OUT OF STOCK group whose
                // Notes can be tapped.
                AddToDefault(user, 100002, "act-oos");
                app.OnMainAsync(() => item.Navigation.PopAsync());
                var list = OpenList(app, OpenMyLists(app, "Default"), "Default");
                using (var client = ServerFor(user))
                {
                    // Deletes the whole list on the server while its detail page stays open.
                    client.DeleteAsync("lists/" + ServerList(user, "Default").ListId).Result.EnsureSuccessStatusCode();
                }
                // A refresh the server refuses keeps the list, so its notes still open.
                app.OnMain(() => Tap(list.FindByName<Label>("RefreshProductStatusImage")));
                // The refresh has no visible result to wait on, so the test polls the shared
                // ShowLoading flag until it drops.
                app.WaitUntil(() => !Std.Helpers.Settings.ShowLoading, "the refresh's end");
                app.OnMain(() => Tap(Label(GroupHeader(list, "OUT OF STOCK"), "Notes")));
                var popup = app.WaitForPage<ActionNotePopup>();
                app.OnMain(() =>
                {
                    popup.FindByName<Editor>("editorNotes").Text = "lost";
                    Button(popup, "Save").SendClicked();
                });
                app.WaitForLog("I/Toast: There was a problem saving the note to the list.");
                // The refused save leaves the note popup open.
                Assert.Same(popup, app.CurrentPage);
            }
        }
    }
}
