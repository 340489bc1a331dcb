// The app's own ItemDetailService and MitavelComAPI against the back-end replacement, through the proxy and
// TLS, with a signed-in user's token.
using System;
using System.Linq;
using System.Threading.Tasks;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;
using SoldaVex.Std.Services;
using SoldaVex.Tests.Host;

namespace SoldaVex.Tests.Server
{
    /// <summary>
    /// Shares the app collection with the UI tests, since all of them use the same Settings and
    /// ItemDetailService.Instance.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class AppBackendTests
    {
        /// <summary>
        /// Starts the app, signs a fresh user in (token, claims from home, store 101) and runs the work on
        /// the app's main thread, as its pages do.
        /// </summary>
        static T WithSignedInUser<T>(Func<ItemDetailService, HomeDto, Task<T>> work)
        {
            var server = TestServer.Host;
            using (var app = AndroidApp.Start())
            {
                try
                {
                    // The whole sign-in and the work run inside one async block on the main
                    // thread, and the test thread blocks until that block's result is returned.
                    return app.OnMainAsync(async () =>
                    {
                        // A new user per call means the home claims, terms flag and lists start
                        // empty; the "app" prefix is what the claims check below expects.
                        Settings.ItemDetailAccessToken = TestServer.TokenFor(TestServer.NewUser("app"));
                        var service = ItemDetailService.Instance;
                        // Init fetches home, and its claims are stored in Settings, as the app
                        // does after sign-in, before any other service call.
                        var home = await service.Init();
                        Settings.Claims = home.Claims;
                        Settings.MyStore = "101";
                        return await work(service, home);
                    });
                }
                finally
                {
                    // Clears the token and claims even when the work throws, so later tests in the
                    // collection start signed out; MyStore is left as set.
                    Settings.ItemDetailAccessToken = null;
                    Settings.Claims = null;
                }
            }
        }

        [Fact]
        public void Home_gives_config_claims_and_the_terms_flag_that_accepting_sets()
        {
            var (home, terms, accepted, after) = WithSignedInUser(async (service, first) =>
            {
                var current = await service.GetTerms();
                // Accepts exactly the version just fetched, with an empty device id, then calls
                // Init again so the terms flag can be compared before and after.
                var ok = await service.TermsAccepted(new TermsAccepted { DeviceId = "", Timestamp = DateTime.UtcNow, Version = current.Id });
                return (first, current, ok, await service.Init());
            });

            Assert.StartsWith("app", home.Claims.WinAccountName);
            Assert.Equal("101", home.Claims.FacilityNo);
            Assert.Contains("AA_S0ITMOXX_APP_CorpUser_RO", home.Claims.Groups);
            // Exp holds Unix seconds as a string, and it must lie in the future for a freshly
            // issued token.
            Assert.True(long.Parse(home.Claims.Exp) > DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            Assert.Equal("DEV-KEY", home.Config.EvsanixKey);
            Assert.False(home.Config.AndroidPilotUser);
            Assert.False(home.TermsAccepted);
            Assert.Contains("•", terms.Terms);
            Assert.True(accepted);
            Assert.True(after.TermsAccepted);
        }

        [Fact]
        public void Items_are_found_by_sku_gtin_and_scan_and_an_unknown_sku_gives_null()
        {
            // Besides a Upce scan, a scan with an empty symbology name is still expected to
            // resolve an item, which shows the lookup working from the data alone.
            var (bySku, byCase, byScan, byWeight, unknown) = WithSignedInUser(async (service, home) => (
                await service.GetItemDetailBySku("101", "100001"),
                await service.GetItemDetailByGtin("101", "10041000000017"),
                await service.GetItemDetailByScan("101", new ScannedData("Upce", "01234565")),
                await service.GetItemDetailByScan("101", new ScannedData("", "212345004999")),
                await service.GetItemDetailBySku("101", "999999")));

            Assert.Equal(100001, bySku.Id);
            Assert.Equal(101, bySku.Store.Number);
            Assert.Equal("Whole Milk", bySku.Description);
            Assert.Equal("41000000010", bySku.Gtin);
            // The case GTIN leads to the same item 100001, flagged as a case code, with its
            // primary GTIN kept for display.
            Assert.Equal(100001, byCase.Id);
            Assert.True(byCase.IsCaseGtin);
            Assert.Equal("41000000010", byCase.PrimaryGtinDisplay);
            Assert.Equal(100005, byScan.Id);
            Assert.Equal("12345000065", byScan.Gtin);
            Assert.Equal(12345, byWeight.Id);
            Assert.Null(unknown);
        }

        [Fact]
        public void A_list_is_saved_read_back_given_an_item_that_IsItemOnList_reports_and_deleted()
        {
            var outcome = WithSignedInUser(async (service, home) =>
            {
                // Single throws unless the back end has exactly one "OUT OF STOCK" action.
                var oos = (await service.GetActions()).Single(o => o.Title == "OUT OF STOCK");
                var milk = await service.GetItemDetailBySku("101", "100001");
                var added = await service.SaveListItemToDefaultList(new ListItemDto { Description = milk.Description, Action = oos, Sku = milk.Id, Gtin = milk.Gtin, StoreNumber = 101 });
                // SaveList is called with the default list's id, yet the checks show a separate
                // "Aisle 5" list holding the milk, while the default list stays.
                await service.SaveList(added.ListId, "Aisle 5", new[] { oos });
                var saved = (await service.GetListsForUser()).Single(o => o.Description == "Aisle 5");
                var readBack = await service.GetList(saved.ListId);

                var chips = await service.GetItemDetailBySku("101", "100003");
                var itemId = await service.SaveListItem(new ListItemDto { ListId = saved.ListId, Description = chips.Description, Action = oos, Sku = chips.Id, Gtin = chips.Gtin, StoreNumber = 101 });
                // IsItemOnList answers with the item's id when the item is found, and with the
                // empty Guid's string when it is not: chips went only on "Aisle 5".
                var onList = await service.IsItemOnList(saved.ListId, oos.Id, chips.Id, 101);
                var notOnDefault = await service.IsItemOnList(added.ListId, oos.Id, chips.Id, 101);

                var deleted = await service.DeleteList(saved.ListId);
                // After deletion, GetList is expected to return null rather than throw.
                var gone = await service.GetList(saved.ListId);
                return (added, saved, readBack, itemId, onList, notOnDefault, deleted, gone, remaining: await service.GetListsForUser());
            });

            Assert.False(string.IsNullOrEmpty(outcome.added.ListItemId));
            Assert.Equal("personal", outcome.saved.ListType);
            Assert.Equal(100001, outcome.readBack.ListItems.Single().Sku);
            Assert.Equal("OUT OF STOCK", outcome.readBack.ListItems.Single().Action.Title);
            Assert.Equal(outcome.itemId, outcome.onList);
            Assert.Equal(Guid.Empty.ToString(), outcome.notOnDefault);
            Assert.True(outcome.deleted);
            Assert.Null(outcome.gone);
            Assert.DoesNotContain(outcome.remaining, o => o.ListId == outcome.saved.ListId);
            Assert.Contains(outcome.remaining, o => o.IsDefaultList);
        }

        [Fact]
        public void Search_pages_by_20_and_a_category_filter_counts_what_it_keeps()
        {
            // Pages are numbered from 1; the third call narrows page 1 to the "Dairy" category.
            var (page1, page2, dairy) = WithSignedInUser(async (service, home) => (
                await MitavelComAPI.GetSearchResults("milk", 1),
                await MitavelComAPI.GetSearchResults("milk", 2),
                await MitavelComAPI.GetSearchResults("milk", 1, "Dairy")));

            Assert.Equal(20, page1.Products.Length);
            // Page 2 holds the rest, so this expects between 21 and 40 milk results: with 27 in
            // total, page 2 holds 7.
            Assert.Equal(page1.TotalCount - 20, page2.Products.Length);
            Assert.Empty(page1.Products.Select(o => o.ItemCode).Intersect(page2.Products.Select(o => o.ItemCode)));
            var facet = page1.Categories.Single(o => o.FauxTaxonomy == "Dairy");
            // The facet count on the unfiltered page must equal the total that the filter then
            // returns.
            Assert.Equal(facet.ProductCount, dairy.TotalCount);
            Assert.True(dairy.TotalCount < page1.TotalCount);
            // Category display text carries its product count in parentheses.
            Assert.Contains(page1.Categories, o => o.DisplayValue == "Bakery & Bread (1)");
            Assert.All(page1.Products.Concat(page2.Products), o => Assert.Contains("milk", o.Title.ToLowerInvariant()));
        }

        [Fact]
        public void Suggestions_come_from_item_titles_for_a_prefix()
        {
            var suggestions = WithSignedInUser(async (service, home) => (await MitavelComAPI.GetSuggestion("mil")).ToList());

            Assert.InRange(suggestions.Count, 3, 10);
            Assert.Contains("milk bread", suggestions);
            Assert.All(suggestions, o => Assert.Contains("mil", o));
        }

        [Fact]
        public void The_version_check_fails_only_below_the_minimum_version()
        {
            // Copies the minimum versions before the test changes the shared back-end data, so the
            // finally block can restore the value.
            var defaults = TestServer.Host.Backend.Data.MinAppVersion.ToDictionary(o => o.Key, o => o.Value);
            try
            {
                var (current, outdated) = WithSignedInUser(async (service, home) =>
                {
                    var valid = await service.IsAppVersionValid();
                    // Raising the "droidx" minimum above the app's version between two calls shows
                    // that the check is made fresh on each call, not cached.
                    TestServer.Host.Backend.Data.MinAppVersion["droidx"] = "9.0.0";
                    return (valid, await service.IsAppVersionValid());
                });

                Assert.True(current);
                Assert.False(outdated);
            }
            finally
            {
                TestServer.Host.Backend.Data.MinAppVersion["droidx"] = defaults["droidx"];
            }
        }
    }
}
