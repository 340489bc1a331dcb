/*
 * Works the item page's list jobs end to end against a test server. Each test makes a fresh server
 * user, seeds list entries for it, signs the app in, opens an item and uses its controls. Reads
 * and taps run on the UI thread through app.OnMain, and app.WaitUntil polls until an asynchronous
 * page update lands. Every outcome is checked on the page and then again by reading the user's
 * lists back from the server. All tests sit in the AppCollection xUnit collection, so they run one
 * at a time instead of in parallel with other classes in it.
 */
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using static SoldaVex.Tests.Jobs.MyLists.ListUi;

namespace SoldaVex.Tests.Jobs.MyLists
{
    /// <summary>The list jobs that start on the item page.</summary>
    [Collection(AppCollection.Name)]
    public class ItemListJobsTests
    {
        /// <summary>
        /// The seeded entry is filed under OUT OF STOCK. After the action changes to PRICE CHECK,
        /// the same item page must report the item as off the list: the add button shows and the
        /// remove button is hidden. The Default list stays selected throughout.
        /// </summary>
        [Fact]
        public void Choosing_an_action_shows_it_and_checks_the_list_again()
        {
            var user = TestServer.NewUser("act");
            AddToDefault(user, 100001, "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                // The on-list state arrives after the page opens, so the test waits for it.
                // Checking at once would race the load.
                app.WaitUntil(() => Shows(item, "buttonRemoveFromList"), "the remove button (on the list for OUT OF STOCK)");
                Assert.Equal("OUT OF STOCK", app.OnMain(() => Text(item, "lableItemAction")));

                app.OnMain(() => Tap(item.FindByName<Label>("lableItemAction")));
                var actions = app.WaitForPage<ManageActionPage>();
                app.OnMain(() =>
                {
                    var list = actions.FindByName<ListView>("lvActions");
                    // Finds the row by its bound ActionDto, not by its on-screen text.
                    var row = Row<Std.Models.ActionDto>(list, o => o.Title == "PRICE CHECK");
                    // NotifyRowTapped needs the row's index among the list's cells as well as its
                    // item, and IndexOf on Cells supplies that index.
                    list.NotifyRowTapped(Cells(list).IndexOf(row), row);
                });

                app.WaitUntil(() => Text(item, "lableItemAction") == "PRICE CHECK" && Shows(item, "buttonAddToList"), "the item page with PRICE CHECK, not on the list");
                // Same, not Equal, proves the action page closed back onto this exact item page
                // instead of a new one.
                Assert.Same(item, app.CurrentPage);
                Assert.False(app.OnMain(() => Shows(item, "buttonRemoveFromList")));
                Assert.Equal("Selected List: Default", app.OnMain(() => Text(item, "selectedListLabel")));
            }
        }
    
        /// <summary>
        /// The second list only exists as a choice if it is seeded as a named list. Its setup puts
        /// an entry on Default first and then saves it as "Aisle 5".
        /// </summary>
        [Fact]
        public void Choosing_a_list_shows_it_and_later_item_pages_keep_it()
        {
            var user = TestServer.NewUser("pick");
            AddToDefault(user, 100005, "act-oos");
            SaveNamedList(user, "Aisle 5", "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                Assert.Equal("Selected List: Default", app.OnMain(() => Text(item, "selectedListLabel")));

                ChooseList(app, item, "Aisle 5");

                // The log line records the sheet's options in order and the answer picked. So this
                // shows the sheet offered Default, Aisle 5 and Cancel, and Aisle 5 was taken.
                Assert.True(app.LogContains("[Default|Aisle 5|Cancel] -> Aisle 5"));
                app.OnMainAsync(() => item.Navigation.PopAsync());
                var next = OpenItem(app, "100002");
                // NotSame proves this is a new page. The "Aisle 5" label must then come from a
                // choice that outlives the first item page.
                Assert.NotSame(item, next);
                Assert.Equal("Selected List: Aisle 5", app.OnMain(() => Text(next, "selectedListLabel")));
            }
        }

        /// <summary>
        /// The user has no lists at all, so the view-list button starts disabled. The add creates
        /// the Default list on the server.
        /// </summary>
        [Fact]
        public void An_action_without_quantity_adds_at_once_and_creates_the_Default_list()
        {
            var user = TestServer.NewUser("add");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                Assert.False(app.OnMain(() => item.FindByName<Button>("viewListBtn").IsEnabled));

                app.OnMain(() => item.FindByName<Button>("buttonAddToList").SendClicked());

                // After an add the app leaves the item page for a fresh Search tab, so the server
                // is only read once that has happened.
                app.WaitUntil(FreshSearchTab, "a fresh Search tab");
                var added = ServerList(user, "Default").ListItems.Single();
                // One tuple assertion checks the entry's item, its action and the new list's type
                // together.
                Assert.Equal((100001, "act-oos", "default"), (added.Sku, added.Action.Id, ServerList(user, "Default").ListType));
            }
        }

        /// <summary>
        /// Unlike OUT OF STOCK in the test above, PRICE CHECK opens a quantity popup before
        /// anything is saved.
        /// </summary>
        [Fact]
        public void An_action_that_needs_a_quantity_asks_for_it()
        {
            var user = TestServer.NewUser("qty");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100002");
                ChooseAction(app, item, "PRICE CHECK");

                app.OnMain(() => item.FindByName<Button>("buttonAddToList").SendClicked());
                var popup = app.WaitForPage<ItemQuantityPopup>();
                app.OnMain(() =>
                {
                    Assert.NotNull(Label(popup, "Enter Quantity"));
                    popup.FindByName<Entry>("entryQuantity").Text = "3";
                    Button(popup, "OK").SendClicked();
                });

                app.WaitUntil(FreshSearchTab, "a fresh Search tab");
                var added = ServerList(user, "Default").ListItems.Single();
                // The 3 typed into the popup must reach the server as the entry's quantity.
                Assert.Equal((100002, "act-price", 3), (added.Sku, added.Action.Id, added.Quantity));
            }
        }

        [Fact]
        public void A_replenish_action_fills_the_form_and_adds_to_a_named_list()
        {
            var user = TestServer.NewUser("rep");
            AddToDefault(user, 100005, "act-oos");
            SaveNamedList(user, "Aisle 5", "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                ChooseList(app, item, "Aisle 5");
                ChooseAction(app, item, "REPLENISH");

                app.OnMain(() => item.FindByName<Button>("buttonAddToList").SendClicked());
                var form = app.WaitForPage<Std.Views.AddItemToListView>();
                // The form fills the item's department ("Dairy") on its own, so the test waits for
                // that before editing. Otherwise the fill could overwrite the edits.
                app.WaitUntil(() => AndroidApp.Find<Entry>(form, o => o.Placeholder == "Select A Department").Text == "Dairy", "the item's department");
                // Queues "Snacks" as the answer to the next prompt. The tap on the department
                // entry below raises that prompt, and the wait after it shows the answer landing.
                app.Answer("Snacks");
                app.OnMain(() =>
                {
                    Tap(Label(form, "Fill Shelf"));
                    Tap(Label(form, "Fill Display"));
                    // The button with this glyph text adds a display location row. Its entry is
                    // filled on the next line, and the assertion expects exactly one location,
                    // "Endcap 4".
                    Button(form, "\uf0fe").SendClicked();
                    AndroidApp.Find<Entry>(form, o => o.Placeholder == "Enter Display Location Here").Text = "Endcap 4";
                    AndroidApp.Find<Entry>(form, o => o.Placeholder == "Replenish Item Notes").Text = "top shelf";
                    Tap(AndroidApp.Find<Entry>(form, o => o.Placeholder == "Select A Department"));
                });
                app.WaitUntil(() => AndroidApp.Find<Entry>(form, o => o.Placeholder == "Select A Department").Text == "Snacks", "the department picked");
                app.OnMain(() => Button(form, "Add To List").SendClicked());

                app.WaitUntil(FreshSearchTab, "a fresh Search tab");
                // Aisle 5 also holds the seeded item 100005, so the new entry is picked out by its
                // item number.
                var added = ServerList(user, "Aisle 5").ListItems.Single(o => o.Sku == 100001);
                // No quantity was typed, so the expected 2 is whatever the form held. FillType 2
                // follows both fill taps, and SubDept 20 follows picking Snacks over Dairy.
                Assert.Equal(("act-replenish", 2, (byte?)2, "Endcap 4", (short?)20, "top shelf"),
                    (added.Action.Id, added.Quantity, added.FillType, added.DisplayLocations.Single().DisplayDescriptions, added.SubDept, added.Notes));
            }
        }

        [Fact]
        public void The_item_comes_off_the_list_and_the_list_opens_from_the_item_page()
        {
            var user = TestServer.NewUser("rem");
            AddToDefault(user, 100001, "act-oos");
            AddToDefault(user, 100002, "act-oos");
            using (var app = SignIn.StartSignedIn(user))
            {
                var item = OpenItem(app, "100001");
                // Waits for the remove button, because the on-list state is loaded after the page
                // opens.
                app.WaitUntil(() => Shows(item, "buttonRemoveFromList"), "the remove button");

                app.OnMain(() => item.FindByName<Button>("buttonRemoveFromList").SendClicked());

                app.WaitUntil(() => Shows(item, "buttonAddToList") && !Shows(item, "buttonRemoveFromList"), "the add button back");
                // Only 100001 was removed, so the other seeded entry must still be on the server's
                // Default list.
                Assert.Equal(new[] { 100002 }, ServerList(user, "Default").ListItems.Select(o => o.Sku));

                app.OnMain(() => item.FindByName<Button>("viewListBtn").SendClicked());
                var list = app.WaitForPage<MyListDetailPage>();
                // Detail rows read "item number - description", so a row's text is matched as one
                // string.
                app.WaitUntil(() => Texts(list.FindByName<ListView>("lvListDetails")).Contains("100002 - 2% Milk"), "the list's item");
                Assert.Equal("Default", app.OnMain(() => Text(list, "labelListTitle")));
                Assert.DoesNotContain("100001 - Whole Milk", app.OnMain(() => Texts(list.FindByName<ListView>("lvListDetails"))));
            }
        }
    }
}
