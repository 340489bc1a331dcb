/*
 * Covers My Lists and a list's detail page. It tests list order, single and full deletes,
 * pull-to-refresh, grouping by action, notes, saving ticked actions as a named list, and
 * publishing them to the user's store or another store. Lists are seeded on the server, and each
 * change made in the app is read back from the server. Server changes made mid-test reach the page
 * only through the page's own refresh paths.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using static SoldaVex.Tests.Jobs.MyLists.ListUi;

namespace SoldaVex.Tests.Jobs.MyLists
{
    /// <summary>The jobs of My Lists and a list's detail.</summary>
    [Collection(AppCollection.Name)]
    public class MyListsJobsTests
    {
        [Fact]
        public void My_lists_show_Default_first_delete_one_delete_all_and_refresh()
        {
            var user = TestServer.NewUser("lists");
            AddToDefault(user, 100001, "act-oos");
            // Zeta is saved before Alpha. The expected order Default, Alpha, Zeta therefore comes
            // from sorting by name with Default first, not from save order.
            SaveNamedList(user, "Zeta", "act-oos");
            AddToDefault(user, 100002, "act-oos");
            SaveNamedList(user, "Alpha", "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var lists = OpenMyLists(app, "Default", "Alpha", "Zeta");
                var texts = app.OnMain(() => Texts(lists.FindByName<ListView>("lvMyLists")));
                // One "Updated On" row and two "Saved On" rows match one Default list and two
                // named lists.
                Assert.Equal((1, 2), (texts.Count(o => o.StartsWith("Updated On: ")), texts.Count(o => o.StartsWith("Saved On: "))));

                // The answer is queued before the tap that raises the delete confirmation.
                app.Answer("Yes");
                // Taps the label with this glyph text inside Alpha's own row, found through its
                // bound ListDto.
                app.OnMain(() => Tap(AndroidApp.Find<Label>(Row<Std.Models.ListDto>(lists.FindByName<ListView>("lvMyLists"), o => o.Description == "Alpha").View, o => o.Text == "\uf1f8")));
                app.WaitUntil(() => MyListNames(lists).SequenceEqual(new[] { "Default", "Zeta" }), "Alpha gone");
                // The log line records the question, its options and the answer given.
                Assert.True(app.LogContains("Are you sure you want to delete the list? [Yes|No] -> Yes"));

                // These server-side additions come after the page loaded, so only the refresh
                // below can show Beta.
                AddToDefault(user, 100003, "act-oos");
                SaveNamedList(user, "Beta", "act-oos");
                // SendRefreshing raises the pull-to-refresh event as a user's pull would.
                app.OnMain(() => ((IListViewController)lists.FindByName<ListView>("lvMyLists")).SendRefreshing());
                // Also waits for IsRefreshing to clear, so the refresh has fully finished before
                // Delete All.
                app.WaitUntil(() => MyListNames(lists).SequenceEqual(new[] { "Default", "Beta", "Zeta" }) && !lists.FindByName<ListView>("lvMyLists").IsRefreshing, "Beta after the refresh");

                app.Answer("Yes");
                app.OnMain(() => Tap(Label(lists, "Delete All")));
                // A Default row stays on the page after Delete All while the delete-all layout
                // hides.
                app.WaitUntil(() => MyListNames(lists).SequenceEqual(new[] { "Default" }) && !Shows(lists, "deleteAllStackLayout"), "the Default placeholder alone");
                // The server has no lists left at all, so that Default row exists only on the
                // page.
                Assert.Empty(ServerLists(user));
            }
        }

        [Fact]
        public void List_detail_groups_refreshes_notes_deletes_and_opens_an_item()
        {
            var user = TestServer.NewUser("detail");
            AddToDefault(user, 100001, "act-oos");
            AddToDefault(user, 100002, "act-oos");
            AddToDefault(user, 100003, "act-price");
            using (var app = SignIn.StartSignedIn(user))
            {
                var list = OpenList(app, OpenMyLists(app, "Default"), "Default");
                // Items are grouped by action title, and each group lists its item numbers. For
                // example, 100001 and 100002 under OUT OF STOCK give "OUT OF STOCK:100001,100002".
                Assert.Equal(new[] { "OUT OF STOCK:100001,100002", "PRICE CHECK:100003" }, app.OnMain(() => Groups(list).Select(g => g.ActionTitle + ":" + string.Join(",", g.Select(i => i.Sku))).ToArray()));

                app.OnMain(() => Tap(list.FindByName<Label>("RefreshProductStatusImage")));
                // The label starts empty, so any text in it marks a finished refresh. The server
                // then records LastRefreshed too.
                app.WaitUntil(() => Text(list, "labelLastRefreshedDate") != "", "Last Refreshed");
                Assert.NotNull(ServerList(user, "Default").LastRefreshed);

                app.OnMain(() => Tap(Label(GroupHeader(list, "PRICE CHECK"), "Notes")));
                var popup = app.WaitForPage<ActionNotePopup>();
                app.OnMain(() =>
                {
                    Assert.NotNull(Label(popup, "Enter Notes for this Action"));
                    popup.FindByName<Editor>("editorNotes").Text = "check the back room";
                    Button(popup, "Save").SendClicked();
                });
                app.WaitUntil(() => Texts(Details(list)).Contains("Notes: check the back room"), "the note under PRICE CHECK");
                Assert.Same(list, app.CurrentPage);
                // Notes are stored per action on the list, keyed by the action's id.
                Assert.Equal("check the back room", ServerList(user, "Default").ActionNotes.Single(o => o.ActionId == "act-price").Notes);

                // A delete in one group leaves a collapsed group, empty while collapsed, on the page.
                app.OnMain(() => Tap(Label(GroupHeader(list, "PRICE CHECK"), "\uf147")));
                app.Answer("Yes");
                // Deletes 100002 from the OUT OF STOCK group while PRICE CHECK is collapsed.
                app.OnMain(() => Tap(AndroidApp.Find<Label>(Row<Std.Models.ListItemDto>(Details(list), o => o.Sku == 100002).View, o => o.Text == "\uf1f8")));
                app.WaitUntil(() => !Texts(Details(list)).Contains("100002 - 2% Milk"), "the row gone");
                Assert.Equal(new[] { 100001, 100003 }, ServerList(user, "Default").ListItems.Select(o => o.Sku).OrderBy(o => o));
                // Both groups must remain: the collapsed PRICE CHECK group, empty while collapsed,
                // is not dropped.
                Assert.Equal(new[] { "OUT OF STOCK", "PRICE CHECK" }, app.OnMain(() => Groups(list).Select(g => g.ActionTitle).ToArray()));
                // Expands PRICE CHECK again so its row for 100003 can be found.
                app.OnMain(() => Tap(Label(GroupHeader(list, "PRICE CHECK"), "\uf196")));

                app.OnMain(() => Tap(Label(Row<Std.Models.ListItemDto>(Details(list), o => o.Sku == 100003).View, "100003 - Potato Chips")));
                var item = app.WaitForPage<ItemDetailPage>();
                // The item page opened from a list shows the item as on that list, under that
                // list's action.
                app.WaitUntil(() => Shows(item, "buttonRemoveFromList") && Text(item, "lableItemAction") == "PRICE CHECK", "the item, on the list");
                Assert.Equal("Selected List: Default", app.OnMain(() => Text(item, "selectedListLabel")));
            }
        }
    
        [Fact]
        public void Ticked_actions_of_the_Default_list_are_saved_as_a_named_list()
        {
            var user = TestServer.NewUser("save");
            AddToDefault(user, 100001, "act-oos");
            AddToDefault(user, 100002, "act-oos");
            AddToDefault(user, 100003, "act-price");
            using (var app = SignIn.StartSignedIn(user))
            {
                var list = OpenList(app, OpenMyLists(app, "Default"), "Default");

                app.OnMain(() =>
                {
                    Tick(list, "OUT OF STOCK");
                    Button(list, "Save to My Lists").SendClicked();
                });
                var popup = app.WaitForPage<SaveListPopup>();
                app.OnMain(() =>
                {
                    AndroidApp.Find<Entry>(popup, o => o.Placeholder == "Enter List Name").Text = "Aisle 5";
                    Button(popup, "Save").SendClicked();
                });

                // The toast counts ticked actions, not items: one action holding two items gives
                // "1 actions".
                app.WaitForLog("I/Toast: The list was saved with 1 actions.");
                // Both OUT OF STOCK items are copied to the new list on the server.
                Assert.Equal(new[] { 100001, 100002 }, ServerList(user, "Aisle 5").ListItems.Select(o => o.Sku).OrderBy(o => o));
                // The saved group leaves the Default page, so only PRICE CHECK is still shown.
                Assert.Equal(new[] { "PRICE CHECK" }, app.OnMain(() => Groups(list).Select(o => o.ActionTitle).ToArray()));
            }
        }

        [Fact]
        public void Ticked_actions_are_published_to_my_store_and_show_under_Store_Lists()
        {
            var user = TestServer.NewUser("pub");
            // The seeded entries and the sign-in both use store 103, so the Default list is store
            // 103's.
            AddToDefault(user, 100001, "act-oos", "103");
            AddToDefault(user, 100003, "act-price", "103");
            using (var app = SignIn.StartSignedIn(user, "103"))
            {
                var lists = OpenMyLists(app, "Default");
                var list = OpenList(app, lists, "Default");

                app.OnMain(() =>
                {
                    Tick(list, "PRICE CHECK");
                    Button(list, "Add to Store List").SendClicked();
                });

                app.WaitForLog("I/Toast: The store list was saved with 1 actions.");
                // A published list points back to its source through OriginalListId. Its server
                // list is looked up with store 103 as well.
                var published = StoreLists("103").Single(o => o.OriginalListId == ServerList(user, "Default", "103").ListId);
                // The published description joins the list name and the action title, as "Default
                // - PRICE CHECK".
                Assert.Equal(("Default - PRICE CHECK", 100003), (published.Description, published.PublishedListItems.Single().Sku));
                app.OnMainAsync(() => list.Navigation.PopAsync());
                app.OnMain(() => Tap(Label(lists, "Store Lists")));
                // The Store Lists view shows the published list by its Line1Display.
                app.WaitUntil(() => Texts(lists.FindByName<ListView>("lvListDetails")).Contains(published.Line1Display), "the store list under Store Lists");
            }
        }

        /// <summary>
        /// The default sign-in gets "Add to Other Store", which the store user in ListRulesTests
        /// does not.
        /// </summary>
        [Fact]
        public void A_corp_user_publishes_ticked_actions_to_another_store_after_review()
        {
            var user = TestServer.NewUser("other");
            AddToDefault(user, 100001, "act-oos");
            AddToDefault(user, 100003, "act-price");
            using (var app = SignIn.StartSignedIn(user))
            {
                var list = OpenList(app, OpenMyLists(app, "Default"), "Default");

                app.OnMain(() =>
                {
                    Tick(list, "OUT OF STOCK");
                    Button(list, "Add to Other Store").SendClicked();
                });
                var store = app.WaitForPage<StoreSelection>();
                app.OnMain(() =>
                {
                    Assert.Equal("Store to publish list into", Text(store, "storeLabel"));
                    store.FindByName<Entry>("entryMyStoreNumber").Text = "202";
                    Button(store, "Save").SendClicked();
                });
                var review = app.WaitForPage<Std.Pages.PublishListConfirmation>();
                // Waits for the preview rows, because the review page loads them after it opens.
                app.WaitUntil(() => Texts(AndroidApp.Find<ListView>(review)).Contains("100001 - Whole Milk"), "the preview for store 202");
                Assert.Equal("List Review", review.Title);
                // The review's header is not among the page's own children, so it is reached
                // through IListViewController.HeaderElement.
                Assert.NotNull(app.OnMain(() => Label(((IListViewController)AndroidApp.Find<ListView>(review)).HeaderElement, "Ready to Publish to Store 202")));

                app.OnMain(() => Button(review, "Publish").SendClicked());

                app.WaitForLog("I/Toast: The list was saved to store 202 for 1 actions.");
                // After publishing, the review page closes and the list is again on top of its
                // navigation stack.
                app.WaitUntil(() => list.Navigation.NavigationStack.Last() == list, "back on the list");
                var published = StoreLists("202").Single(o => o.OriginalListId == ServerList(user, "Default").ListId);
                // Only the ticked OUT OF STOCK action, with its one item, goes to store 202.
                Assert.Equal((202, "OUT OF STOCK", 100001), (published.StoreNumber, published.ActionTitle, published.PublishedListItems.Single().Sku));
            }
        }
    }
}
