/*
 * Drives the store-list screens of a signed-in app from start to finish. Each test signs in, opens
 * the store lists, picks one list by its row text and reads the rendered page back as pipe-joined
 * strings through the StoreListScreens helpers. Reads and taps run on the main thread through
 * app.OnMain. After a tap, app.WaitUntil polls until the asynchronous reload or server round trip
 * shows up, and only then do the assertions run. Server state is read directly from the published
 * lists in TestServer.Host.Backend, keyed by ids such as pl-301-facing. One test takes the device
 * offline, and its finally block restores the connection so that later tests start online.
 */
using System.Linq;
using Android.Host;
using SoldaVex.Std;
using SoldaVex.Std.CustomControls;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using static SoldaVex.Tests.Jobs.StoreListJobs.StoreListScreens;

namespace SoldaVex.Tests.Jobs.StoreListJobs
{
    /// <summary>
    /// Joining AppCollection makes xUnit run these tests one at a time with every other class in
    /// that collection. This matters because they share the server host and device state such as
    /// HostDevice.IsOnline.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class StoreListJobTests
    {
        [Fact]
        public void Store_lists_are_grouped_by_date_open_first_with_an_Unfound_copy_of_each_Autolist()
        {
            using (var app = SignedIn())
            {
                var lists = OpenStoreLists(app);
                // Each group exposes a Header and the Rows shown under it, all as strings read on
                // the main thread.
                var groups = app.OnMain(() => Groups(lists));

                // The groups must come in exactly this order, with no extra group: LocalDate(0),
                // then LocalDate(-1), then LocalDate(-2).
                Assert.Equal(new[] { LocalDate(0), LocalDate(-1), LocalDate(-2) }, groups.Select(g => g.Header));
                var today = groups[0].Rows;
                // IndexOf returns -1 for a missing row, which is why the check below needs hot >=
                // 0. These rows are matched on their full text, so the open REPLENISH row carries
                // only its title and time.
                int hot = today.IndexOf("REPLENISH - 06:00 AM"), auto = today.IndexOf("Autolist | Replenish | Notes: Truck unloads at 10");
                // The completed row continues with a completion timestamp, so it is found by
                // prefix rather than by equality.
                int done = today.FindIndex(r => r.StartsWith("PRICE CHECK - 09:00 AM | Alex Smith | Completed On: "));
                // The chained comparisons encode the required order, with open lists before
                // completed ones. For example, hot=0, auto=1, done=3 passes, while a completed row
                // above the Autolist fails. The message dumps today's rows so the actual order is
                // visible.
                Assert.True(hot >= 0 && auto > hot && done > auto, string.Join("\n", today));
                // The Unfound copy must sit directly after its Autolist and carry the same notes.
                Assert.Equal("Unfound | Shopper Reported | Notes: Truck unloads at 10", today[auto + 1]);
                // Two days back the group holds only the Autolist and its Unfound copy, and
                // neither has notes.
                Assert.Equal(new[] { "Autolist | Replenish", "Unfound | Shopper Reported" }, groups[2].Rows);
            }
        }

        [Fact]
        public void A_store_list_opens_with_its_items_refreshes_from_the_server_and_opens_an_item()
        {
            using (var app = SignedIn())
            {
                var detail = OpenList(app, OpenStoreLists(app), "Autolist");

                Assert.Equal("Store List Details", detail.Title);
                // Read left to right, the header shows the title with today's date, the label
                // whose tap reloads the list, the filter button, the notes and the completion
                // state.
                Assert.Equal("Autolist - " + LocalDate(0) + " | \uf021 | [Filter] | Notes: Truck unloads at 10 | Completed: | No", app.OnMain(() => Header(detail)));
                var items = app.OnMain(() => Items(detail));
                Assert.Equal(3, items.Count);
                // Rows are checked by prefix because they continue with further fields. The second
                // row has no aisle part and starts at its [Low] badge.
                Assert.StartsWith("Aisle: 5 | [Ad] | 2% Milk - 1 GAL | ( ) | SKU: 100002", items[0]);
                Assert.StartsWith("[Low] | 1% Milk - 1 GAL | ( ) | SKU: 100008", items[1]);
                Assert.Contains("QOH: 2", items[1]);
                // Image badges render as their file names in angle brackets, so this row shows two
                // images before its description.
                Assert.StartsWith("Aisle: 6 | <fire.svg> | <fire_red.svg> | Almond Milk - ", items[2]);
                Assert.Contains("Inbound Units: 12", items[2]);

                app.OnMain(() => Tap(AndroidApp.Find<Label>(detail, l => l.Text == "\uf021")));
                // The reload is asynchronous, so the test polls until the 1% Milk row shows QOH 6
                // instead of 2.
                app.WaitUntil(() => Items(detail)[1].Contains("QOH: 6"), "the refreshed stock");
                // The QOH of 6 now on screen must match the Boh held on the server for SKU 100008
                // in pl-301-autolist.
                Assert.Equal(6m, TestServer.Host.Backend.PublishedList("pl-301-autolist").PublishedListItems.First(i => i.Sku == 100008).Boh);

                // Row 0 is the 2% Milk item, SKU 100002, which the item page must then show.
                app.OnMain(() => ItemList(detail).NotifyRowTapped(0));
                var itemPage = app.WaitForPage<ItemDetailPage>();
                app.WaitUntil(() => Shown(itemPage).Contains("SKU: 100002"), "the item's details");

                // Back on the list offline, its reload fails and the items it holds stay.
                try
                {
                    HostDevice.IsOnline = false;
                    // Going back to the list triggers its reload, which finds the device offline
                    // and ends on NoConnectionPage.
                    app.OnMainAsync(() => itemPage.Navigation.PopAsync());
                    app.WaitForPage<NoConnectionPage>();
                    // Waiting for Settings.ShowLoading to clear ensures the failed reload has
                    // finished before the rows are counted. A count taken during the reload could
                    // pass too early.
                    app.WaitUntil(() => !Std.Helpers.Settings.ShowLoading, "the reload's end");
                    Assert.Equal(3, app.OnMain(() => Items(detail)).Count);
                }
                finally
                {
                    // Restored even when an assertion fails, so that later tests in the collection
                    // run online.
                    HostDevice.IsOnline = true;
                }
            }
        }

        [Fact]
        public void Filters_narrow_a_replenish_list_and_chips_or_Clear_restore_it()
        {
            using (var app = SignedIn())
            {
                var detail = OpenList(app, OpenStoreLists(app), "REPLENISH - 06:00 AM");
                // Unfiltered, the replenish list has five items and an empty list header.
                Assert.Equal(5, app.OnMain(() => Items(detail)).Count);
                Assert.Empty(app.OnMain(() => Shown((Element)ItemList(detail).Header)));

                var filter = OpenFilter(app, detail);
                Assert.Equal("List Filter Selection", filter.Title);
                // The filter page lists bracketed choices under Aisle, Display, Department and
                // Other, followed by Clear and Apply.
                Assert.Equal("Aisle | [Aisle-3] | [Aisle-5] | [Aisle-6] | [Aisle-8] | [Aisle-12] | Display | [Endcap] | Department | [Cereal] | [Dairy] | [Snacks]"
                    + " | Other | [Ad] | [Non-Ad] | [High-Movers] | [Autolist] | [Hot Items] | [Clear] | [Apply]", app.OnMain(() => Header(filter)));
                // Both choices must hold at once, so Aisle-5 together with Ad leaves one item.
                Click(app, filter, "Aisle-5");
                Click(app, filter, "Ad");
                Click(app, filter, "Apply");
                app.WaitUntil(() => Items(detail).Count == 1, "the filtered items");
                Assert.StartsWith("Aisle: 5 | [Ad] | 2% Milk", app.OnMain(() => Items(detail))[0]);
                // Each applied choice appears in the header as a chip ending in X, with Ad before
                // Aisle-5.
                Assert.Contains("[Ad   X] | [Aisle-5   X]", app.OnMain(() => Header(detail)));

                // Tapping the Ad chip drops only that choice, so the list widens to the two aisle
                // 5 items.
                Click(app, detail, "Ad   X");
                var aisle5 = app.OnMain(() => Items(detail));
                Assert.Equal(2, aisle5.Count);
                // The aisle label appears only on the first row of an aisle. So 2% Milk, now
                // second, starts at its Ad badge.
                Assert.StartsWith("Aisle: 5 | Whole Milk", aisle5[0]);
                Assert.StartsWith("[Ad] | 2% Milk", aisle5[1]);
                filter = OpenFilter(app, detail);
                Click(app, filter, "Snacks");
                Click(app, filter, "Apply");
                // No item matches the selection that includes Snacks, so the header ends with the
                // empty-result message.
                app.WaitUntil(() => Header(detail).EndsWith("Filtered Items | No matching items for filter."), "the empty filter result");
                Assert.Empty(app.OnMain(() => Items(detail)));

                // Clear removes every choice, so all five rows return and no chip remains in the
                // header.
                Click(app, OpenFilter(app, detail), "Clear");
                app.WaitUntil(() => Items(detail).Count == 5, "all items again");
                Assert.DoesNotContain("X]", app.OnMain(() => Header(detail)));
            }
        }

        [Fact]
        public void The_header_checkbox_marks_the_whole_list_completed()
        {
            using (var app = SignedIn())
            {
                var detail = OpenList(app, OpenStoreLists(app), "OUT OF STOCK - 07:00 AM");
                // Before the tap, the header ends with the owner, the notes and Completed: No.
                Assert.EndsWith(" | Jane Doe | Notes: Check the top stock first | Completed: | No", app.OnMain(() => Header(detail)));

                // The list header holds the list title and an unticked box, rendered as ( ).
                Assert.Equal(new[] { "OUT OF STOCK", "( )" }, app.OnMain(() => Shown((Element)ItemList(detail).Header)));
                app.OnMain(() => Tap(AndroidApp.Find<CustomCheckBoxGreen>((Element)ItemList(detail).Header)));
                app.WaitUntil(() => Header(detail).EndsWith("Completed: | Yes"), "Completed: Yes");

                // The Completed On date is followed by a time, which is why the expected text ends
                // in a space.
                Assert.Contains("Completed On: | " + LocalDate(0) + " ", app.OnMain(() => Header(detail)));
                Assert.All(app.OnMain(() => Items(detail)), row => Assert.Contains("| (x) |", row));
                // The server must hold the completion as well: the list flag, its timestamp and
                // every item's flag.
                var held = TestServer.Host.Backend.PublishedList("pl-301-backroom");
                Assert.True(held.IsCompleted);
                Assert.NotNull(held.CompletedTimestamp);
                Assert.All(held.PublishedListItems, i => Assert.True(i.IsCompleted));
            }
        }

        [Fact]
        public void Ticking_each_item_completes_it_on_the_server_and_then_the_list()
        {
            using (var app = SignedIn())
            {
                var detail = OpenList(app, OpenStoreLists(app), "FACING - 08:00 AM");

                TapItemCheckbox(app, detail, 0);
                // This waits on the server rather than the screen, because each tick is posted
                // asynchronously.
                app.WaitUntil(() => TestServer.Host.Backend.PublishedList("pl-301-facing").PublishedListItems.Count(i => i.IsCompleted) == 1, "the first item completed on the server");
                Assert.Contains("| (x) |", app.OnMain(() => Items(detail))[0]);
                // With one of the two items done, the list stays open both on screen and on the
                // server.
                Assert.EndsWith("Completed: | No", app.OnMain(() => Header(detail)));
                Assert.False(TestServer.Host.Backend.PublishedList("pl-301-facing").IsCompleted);

                // Ticking the last item completes the list itself without the header checkbox
                // being touched.
                TapItemCheckbox(app, detail, 1);
                app.WaitUntil(() => Header(detail).EndsWith("Completed: | Yes"), "Completed: Yes");
                Assert.True(TestServer.Host.Backend.PublishedList("pl-301-facing").IsCompleted);
            }
        }

        /// <summary>
        /// Opens the filter page from the detail's Filter button and waits until its choices have
        /// loaded, using Aisle-3 as the marker, so callers can click a choice straight away.
        /// </summary>
        static ListItemsFilterView OpenFilter(AndroidApp app, StoreListDetailView detail)
        {
            Click(app, detail, "Filter");
            var filter = app.WaitForPage<ListItemsFilterView>();
            app.WaitUntil(() => Header(filter).Contains("[Aisle-3]"), "the filter choices");
            return filter;
        }
    }
}
