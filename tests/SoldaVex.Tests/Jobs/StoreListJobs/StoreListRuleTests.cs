/*
 * Works the store-list screens at store 301 through StoreListScreens and checks the stored state
 * through the test host's backend. The three tests cover different rules. One completes and
 * reopens an Unfound item and touches a locked item on an older autolist. One checks the order of
 * date groups in a zone behind UTC. One applies and removes the Hot Items filter. Each test signs
 * in fresh and asserts on text snapshots, in which visible texts are joined by " | ", buttons are
 * bracketed and checkboxes read "( )" or "(x)", with " locked" when disabled.
 */
using System;
using System.Globalization;
using System.Linq;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using static SoldaVex.Tests.Jobs.StoreListJobs.StoreListScreens;

namespace SoldaVex.Tests.Jobs.StoreListJobs
{
    [Collection(AppCollection.Name)]
    public class StoreListRuleTests
    {
        [Fact]
        public void Omni_reported_items_ask_the_action_taken_and_old_autolists_are_locked()
        {
            using (var app = SignedIn())
            {
                var lists = OpenStoreLists(app);
                var unfound = OpenList(app, lists, "Unfound");
                var rows = app.OnMain(() => Items(unfound));
                Assert.Equal(2, rows.Count);
                Assert.All(rows, row => Assert.Contains("[IC]", row));
                // Joining both rows lets the check pass whichever of the two rows shows that time.
                Assert.Contains("Last Time Unfound: 04:", rows[0] + rows[1]);
                // The index is reused for every later tap and lookup on this item; FindIndex gives
                // -1 when no row matches, and the tap would then throw.
                int water = rows.FindIndex(r => r.Contains("Sparkling Water"));

                TapItemCheckbox(app, unfound, water);
                var actionTaken = app.WaitForPage<CompletedTypeView>();
                // Header joins the page's visible texts outside lists, so this string fixes both
                // the offered choices and their order.
                Assert.Equal("Cancel | Action Taken | [Replenished] | [No Product In Store] | [Found On Shelf] | [Add to Autolist]", app.OnMain(() => Header(actionTaken)));
                Click(app, actionTaken, "Found On Shelf");
                // The backend is polled because the completion reaches the server after the tap
                // returns.
                app.WaitUntil(() => TestServer.Host.Backend.PublishedList("pl-301-autolist").PublishedListItems.Single(i => i.Sku == 100004).IsCompleted, "the item completed on the server");
                // The stored completion type for the "Found On Shelf" choice must be 2.
                Assert.Equal((byte)2, TestServer.Host.Backend.PublishedList("pl-301-autolist").PublishedListItems.Single(i => i.Sku == 100004).CompletedType);
                // Choosing an action returns to the same detail page instance, not a new one.
                Assert.Same(unfound, app.WaitForPage<StoreListDetailView>());
                app.WaitUntil(() => Items(unfound)[water].Contains("| (x) |"), "the ticked item");

                // Unticking asks nothing.
                TapItemCheckbox(app, unfound, water);
                app.WaitUntil(() => !TestServer.Host.Backend.PublishedList("pl-301-autolist").PublishedListItems.Single(i => i.Sku == 100004).IsCompleted, "the item open again on the server");
                // No action-taken page is pushed when unticking, so the detail page stays on top.
                Assert.Same(unfound, app.CurrentPage);

                app.OnMainAsync(() => unfound.Navigation.PopAsync());
                // Index 1 picks the second row starting with "Autolist", which the assertions
                // below expect to be backed by the older autolist.
                var old = OpenList(app, lists, "Autolist", 1);
                var row = app.OnMain(() => Items(old)).Single();
                Assert.Contains("| ( ) locked |", row);
                TapItemCheckbox(app, old, 0);
                // The tap on a disabled checkbox leaves both the row and the server item
                // unchanged.
                Assert.Contains("| ( ) locked |", app.OnMain(() => Items(old)).Single());
                Assert.False(TestServer.Host.Backend.PublishedList("pl-301-autolist-old").PublishedListItems.Single(i => i.Sku == 100009).IsCompleted);
            }
        }

        [Fact]
        public void Each_local_date_lists_open_lists_before_completed_ones_in_a_zone_behind_UTC()
        {
            // Three hours behind UTC, the list of yesterday 20:00 and the completed one of today 01:00
            // (seeded in UTC here, before the zone changes) share a local date.
            var seeded = TestServer.Host;
            // The old value is kept so the finally block can restore it.
            var zone = Environment.GetEnvironmentVariable("TZ");
            // In the Etc zone names the sign is inverted, so "Etc/GMT+3" is three hours behind
            // UTC.
            SetZone("Etc/GMT+3");
            try
            {
                // Sign-in happens after the zone change so the app groups the lists by the new
                // local dates.
                using (var app = SignedIn())
                {
                    var lists = OpenStoreLists(app);
                    var groups = app.OnMain(() => Groups(lists));

                    // The headers are parsed as MM/dd/yyyy and must already be in descending date
                    // order.
                    Assert.Equal(groups.Select(g => g.Header).OrderByDescending(h => DateTime.ParseExact(h, "MM/dd/yyyy", CultureInfo.InvariantCulture)), groups.Select(g => g.Header));
                    // OrderBy sorts false before true and keeps ties in place, so this only checks
                    // that rows without "Completed On: " come before completed rows.
                    Assert.All(groups, g => Assert.Equal(g.Rows.OrderBy(r => r.Contains("Completed On: ")), g.Rows));
                }
            }
            finally
            {
                // When TZ was unset the saved value is null, and setting null removes the variable
                // again.
                SetZone(zone);
            }
        }

        static void SetZone(string zone)
        {
            Environment.SetEnvironmentVariable("TZ", zone);
            // The cached local zone is cleared so that TimeZoneInfo.Local is read again under the
            // new TZ.
            TimeZoneInfo.ClearCachedData();
        }

        [Fact]
        public void Hot_Items_offers_the_warehouses_and_its_chip_takes_them_away()
        {
            using (var app = SignedIn())
            {
                var detail = OpenList(app, OpenStoreLists(app), "REPLENISH - 06:00 AM");
                Click(app, detail, "Filter");
                var filter = app.WaitForPage<ListItemsFilterView>();
                app.WaitUntil(() => Header(filter).Contains("[Hot Items]"), "the filter choices");

                Click(app, filter, "Hot Items");
                // EndsWith fixes the warehouse buttons between Hot Items and the Clear and Apply
                // buttons.
                Assert.EndsWith("[Autolist] | [Hot Items] | [WHSE-301] | [WHSE-305] | [Clear] | [Apply]", app.OnMain(() => Header(filter)));
                Click(app, filter, "WHSE-305");
                Click(app, filter, "Apply");
                // Apply filters asynchronously, so the test polls until only the one WHSE-305 item
                // remains.
                app.WaitUntil(() => Items(detail).Count == 1, "the filtered items");
                Assert.Contains("Oat Milk", app.OnMain(() => Items(detail)).Single());
                Assert.Contains("[Hot Items   X] | [WHSE-305   X]", app.OnMain(() => Header(detail)));

                // Tapping the Hot Items chip alone restores all five items and removes the
                // warehouse chip too.
                Click(app, detail, "Hot Items   X");
                Assert.Equal(5, app.OnMain(() => Items(detail)).Count);
                Assert.DoesNotContain("X]", app.OnMain(() => Header(detail)));
            }
        }
    }
}
