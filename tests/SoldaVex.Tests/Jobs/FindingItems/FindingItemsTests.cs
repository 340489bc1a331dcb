// Finding items from the Search tab, signed in, against the back-end replacement.
using System;
using System.Linq;
using SoldaVex.Std;
using SoldaVex.Std.Models;
using SoldaVex.Std.Pages;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using static SoldaVex.Tests.Jobs.FindingItems.FindSteps;
using SearchResults = SoldaVex.Std.SearchResults;

namespace SoldaVex.Tests.Jobs.FindingItems
{
    /// <summary>
    /// Runs in the shared collection with the account tests, one test at a time, against the same
    /// test server.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class FindingItemsTests
    {
        /// <summary>
        /// Typing three letters brings suggestions, and a search shows a first page of 20. Making
        /// the twentieth row appear loads the next page, and tapping a row opens its details.
        /// </summary>
        [Fact]
        public void Keyword_search_suggests_shows_20_results_loads_20_more_at_the_last_row_and_opens_one()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("find")))
            {
                var search = app.WaitForPage<ProductSearchPage>();
                var suggestions = app.OnMain(() => search.FindByName<ListView>("searchResultListView"));
                // Three letters are typed because keyword search needs at least three characters,
                // as the invalid-input test shows.
                app.OnMain(() => AndroidApp.Find<Entry>(search).Text = "mil");
                app.WaitUntil(() => suggestions.IsVisible && Rows(suggestions).Contains("milk bread"), "suggestions");

                SearchFor(app, "milk");
                var results = app.WaitForPage<SearchResults>();
                var list = app.OnMain(() => results.FindByName<ListView>("ChildView"));
                app.WaitUntil(() => Rows(list).Count == 20, "the first 20 results");
                Assert.Contains("Current Search: milk", app.OnMain(() => Texts(results)));
                // Takes the match count from the test search index, so the expected size after
                // paging is known.
                var total = TestServer.Host.Search.Match("milk").Count;
                // Raising the appearing event for index 19, the last of the first 20 rows, is what
                // triggers the next page.
                app.OnMain(() => list.SendCellAppearing(list.TemplatedItems[19]));
                // With 25 matches this waits for 25 rows; with 50 it waits for 40, since one more
                // page adds at most 20.
                app.WaitUntil(() => Rows(list).Count == Math.Min(total, 40), "the next results");

                // Row 21 exists only after the second page has loaded; it is read before the tap
                // so the detail page can be checked against its SKU.
                var product = (Product)app.OnMain(() => Rows(list)[21]);
                TapRow(app, list, 21);
                var detail = app.WaitForPage<ItemDetailPage>();
                app.WaitUntil(() => Texts(detail).Contains("SKU: " + product.ItemCode), "the tapped item");
            }
        }

        [Fact]
        public void A_category_filter_reloads_the_results_with_its_count_and_X_removes_it()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("find")))
            {
                SearchFor(app, "milk");
                var results = app.WaitForPage<SearchResults>();
                var list = app.OnMain(() => results.FindByName<ListView>("ChildView"));
                app.WaitUntil(() => Rows(list).Count == 20, "the results");

                app.OnMain(() => ButtonNamed(results, "Filter").SendClicked());
                var filter = app.WaitForPage<SearchFilter>();
                var categories = app.OnMain(() => AndroidApp.Find<ListView>(filter));
                // The category is matched on its raw text with an escaped ampersand, while the
                // results page shows it unescaped with its count.
                var bakery = Rows(categories).Cast<Categories>().ToList().FindIndex(o => o.FauxTaxonomy == "Bakery &amp; Bread");
                TapRow(app, categories, bakery);

                // Only one milk result is in that category, so the filtered list has a single row.
                app.WaitUntil(() => Rows(list).Count == 1, "the filtered results");
                Assert.Same(results, app.CurrentPage);
                Assert.Equal("Milk Bread", ((Product)app.OnMain(() => Rows(list)[0])).Title);
                Assert.Contains("Bakery & Bread (1)", app.OnMain(() => Texts(results)));

                // Clicks the button with this glyph as its text; the test expects it to remove the
                // filter and reload 20 results.
                app.OnMain(() => ButtonNamed(results, "\uf00d").SendClicked());
                app.WaitUntil(() => Rows(list).Count == 20, "the unfiltered results");
                Assert.DoesNotContain("Bakery & Bread (1)", app.OnMain(() => Texts(results)));
            }
        }

        /// <summary>
        /// A number that matches one item's SKU and another item's GTIN raises an action sheet, and
        /// the queued answer picks the GTIN match.
        /// </summary>
        [Fact]
        public void A_typed_number_that_is_both_a_SKU_and_a_GTIN_lets_the_user_choose()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("find")))
            {
                app.Answer("10003008-Oat Rings");
                var detail = OpenItem(app, "1000300", "100030", enter: true);

                app.WaitForLog("I/ActionSheet: Search results [1000300-Granola Bars, 10003008-Oat Rings] -> 10003008-Oat Rings");
                var texts = app.OnMain(() => Texts(detail));
                Assert.Contains("Oat Rings - 8.9 OZ", texts);
                Assert.Contains("GTIN: 10003008", texts);
                // The chosen item is shown by its GTIN and has no case GTIN line.
                Assert.DoesNotContain(texts, o => o.StartsWith("Case GTIN"));
                Assert.Contains("Add To List", texts);
            }
        }

        [Fact]
        public void The_item_page_shows_the_item_its_locations_and_displays_and_the_remove_button_for_an_item_on_the_list()
        {
            var user = TestServer.NewUser("find");
            var outOfStock = TestServer.Host.Backend.Data.Actions.Single(o => o.Title == "OUT OF STOCK");
            // Puts the item on the user's default list with the OUT OF STOCK action before
            // sign-in, so the page opens with the action row and the Remove button.
            TestServer.Host.Backend.AddToDefaultList(user, new ListItemDto { Sku = 100001, Description = "Whole Milk", Action = outOfStock, StoreNumber = 101 });
            using (var app = SignIn.StartSignedIn(user))
            {
                var detail = OpenItem(app, "10041000000017", "100001");

                app.WaitUntil(() => Texts(detail).Contains("Remove From List"), "the remove button");
                var texts = app.OnMain(() => Texts(detail));
                // The first ten texts must appear in this order, with the action and list rows
                // ahead of the item's own details.
                Assert.Equal(new[] { "Action:", "OUT OF STOCK", "Change", "Selected List: Default", "Change", "View List", "Whole Milk - 1 GAL", "SKU: 100001", "Case GTIN: 10041000000017", "ACTIVE" }, texts.Take(10));
                Assert.Contains("BOH: 12 EA", texts);
                Assert.Contains("Retail: REG - 3.49 ", texts);
                // The next delivery is expected tomorrow, formatted month/day/year, so the
                // assertion follows the day the test runs.
                Assert.Contains("Next Delivery: " + DateTime.Today.AddDays(1).ToString("MM/dd/yyyy") + " - 8", texts);
                // SkipWhile starts at the first location heading, so the next six texts must be
                // that location's rows.
                Assert.Equal(new[] { "Location 1", "Aisle", "5 Left", "RSS", "12-DAIRY 4FT", "Shelf: 2; Position: 3; Facings: 2" }, texts.SkipWhile(o => o != "Location 1").Take(6));
                Assert.Contains("Location 2", texts);
                Assert.Equal(new[] { "Display Locations", "Display 1", "Endcap-North", "Display 2", "Wing 3" }, texts.SkipWhile(o => o != "Display Locations").Take(5));
                Assert.DoesNotContain("Add To List", texts);
            }
        }

        [Fact]
        public void Tapping_the_description_shows_the_picture_and_a_confirmed_report_reaches_the_server()
        {
            var user = TestServer.NewUser("find");
            using (var app = SignIn.StartSignedIn(user))
            {
                var detail = OpenItem(app, "100001", "100001");
                TapText(app, detail, "Whole Milk - 1 GAL");
                var image = app.WaitForPage<ItemImageView>();
                app.WaitUntil(() => Texts(image).Contains("100001 - Whole Milk - 1 GAL"), "the picture's description");
                Assert.Equal(new Uri("https://img.example/100001-l.jpg"), app.OnMain(() => ((UriImageSource)AndroidApp.Find<Image>(image).Source).Uri));

                // The first report is declined, so the picture page must stay open.
                app.Answer("No");
                app.OnMain(() => ButtonNamed(image, "Report incorrect image").SendClicked());
                app.WaitForLog("Please confirm that you wish to report that this image is incorrect? [Yes/No] -> No");
                Assert.Same(image, app.CurrentPage);

                app.Answer("Yes");
                app.OnMain(() => ButtonNamed(image, "Report incorrect image").SendClicked());
                app.WaitForLog("I/Toast: Thank you for reporting this image!");
                // The picture is modal; an empty modal stack on the detail page shows that it
                // closed after the report.
                app.WaitUntil(() => !detail.Navigation.ModalStack.Any(), "the picture to close");
                // Picks the single report filed by this user, since other tests share the back
                // end.
                var report = TestServer.Host.Backend.ImageReports.ToList().Single(o => (string)o["reportedBy"] == user);
                // The report must carry the SKU, GTIN, store 101 and image address the page
                // showed.
                Assert.Equal(100001, (int)report["Sku"]);
                Assert.Equal(41000000010, (long)report["Gtin"]);
                Assert.Equal(101, (int)report["StoreNumber"]);
                Assert.Equal("https://img.example/100001-l.jpg", (string)report["ImageUrl"]);
            }
        }

        [Fact]
        public void Another_store_number_reloads_the_item_for_that_store_without_list_controls()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("find")))
            {
                var detail = OpenItem(app, "100001", "100001");
                TapText(app, detail, "Check Other Stores");
                var other = app.WaitForPage<CheckOtherStoresView>();
                app.WaitUntil(() => other.Content.IsVisible, "the other-stores choices");

                // Searching before any store is entered must leave the page unchanged.
                app.OnMain(() => ButtonNamed(other, "\uf002").SendClicked());
                Assert.Same(other, app.CurrentPage);

                // Sets the store and searches in one main-thread call, so the search sees the new
                // text.
                app.OnMain(() =>
                {
                    AndroidApp.Find<Entry>(other).Text = "102";
                    ButtonNamed(other, "\uf002").SendClicked();
                });
                // The detail page reloads in place for store 102 instead of opening a new page.
                app.WaitUntil(() => Texts(detail).Contains("Details for Store 102"), "store 102's details");
                Assert.Same(detail, app.CurrentPage);
                var texts = app.OnMain(() => Texts(detail));
                Assert.Contains("BOH: 7 EA", texts);
                // For another store the action and list rows are gone and Add To List is disabled.
                Assert.DoesNotContain("Action:", texts);
                Assert.DoesNotContain("Selected List: Default", texts);
                Assert.False(app.OnMain(() => ButtonNamed(detail, "Add To List").IsEnabled));
            }
        }

        [Fact]
        public void Quantity_on_hand_lists_my_district_and_my_custom_stores_once_I_have_some()
        {
            var user = TestServer.NewUser("find");
            using (var app = SignIn.StartSignedIn(user))
            {
                var detail = OpenItem(app, "100001", "100001");
                TapText(app, detail, "Check Other Stores");
                var other = app.WaitForPage<CheckOtherStoresView>();
                app.WaitUntil(() => other.Content.IsVisible, "the other-stores choices");
                // Custom Stores starts disabled, and a setup link shows while the user has none.
                Assert.False(app.OnMain(() => ButtonNamed(other, "Custom Stores").IsEnabled));
                Assert.Contains("Setup Custom Stores", app.OnMain(() => Texts(other)));

                app.OnMain(() => ButtonNamed(other, "My District").SendClicked());
                var district = app.WaitForPage<StoresQuantityOnHandView>();
                var stores = app.OnMain(() => AndroidApp.Find<ListView>(district));
                app.WaitUntil(() => Rows(stores).Count == 3, "the district's stores");
                var texts = app.OnMain(() => Texts(district));
                Assert.Equal(new[] { "Whole Milk - 1 GAL", "SKU: ", "100001", "GTIN:", "41000000010", "Status:", "ACTIVE" }, texts.Take(7));
                // Skip(7) drops the item header, and each store then gives its number, name and
                // quantity; store 103 shows -- instead of a quantity.
                Assert.Equal(new[] { "101", "Main St Plaza", "12", "102", "Oak Grove Center", "7", "103", "Riverside Commons", "--" }, texts.Skip(7));

                app.OnMain(() => district.Navigation.PopAsync());
                TapText(app, other, "Setup Custom Stores");
                app.WaitForPage<ManageStoresView>();
                // Adds the custom store on the back end while the manage page is open, so
                // returning must refresh the choices.
                TestServer.Host.Backend.AddCustomStore(user, 201);
                app.OnMain(() => other.Navigation.PopAsync());
                // Waits for the choices to refresh after the pop and enable Custom Stores.
                app.WaitUntil(() => ButtonNamed(other, "Custom Stores").IsEnabled, "Custom Stores to be enabled");
                Assert.Same(other, app.CurrentPage);
                Assert.DoesNotContain("Setup Custom Stores", app.OnMain(() => Texts(other)));

                app.OnMain(() => ButtonNamed(other, "Custom Stores").SendClicked());
                var custom = app.WaitForPage<StoresQuantityOnHandView>();
                app.WaitUntil(() => Rows(AndroidApp.Find<ListView>(custom)).Count == 1, "my custom stores");
                // The only custom store, 201, is listed with its name and quantity after the item
                // header.
                Assert.Equal(new[] { "201", "Hilltop Square", "20" }, app.OnMain(() => Texts(custom)).Skip(7));
            }
        }

        [Fact]
        public void Harmless_input_gives_a_message_and_an_unknown_number_shows_no_details()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("find")))
            {
                // Empty input and a two-letter keyword each give their own alert, and the dialog
                // is answered OK.
                SearchFor(app, "");
                app.WaitForLog("I/Alert: Invalid Search: Please enter a valid SKU, GTIN or keyword (minimum 3 characters). [OK] -> OK");
                SearchFor(app, "mi");
                app.WaitForLog("I/Alert: Invalid Search: Please enter a valid keyword (minimum 3 characters) [OK] -> OK");

                // With no queued answer the SKU/GTIN choice is cancelled and the user stays on the
                // search page.
                SearchFor(app, "1000300");
                app.WaitForLog("I/ActionSheet: Search results [1000300-Granola Bars, 10003008-Oat Rings] -> Cancel");
                Assert.IsType<ProductSearchPage>(app.CurrentPage);

                // A keyword with no matches opens the results page with a not-found message, which
                // is popped before the next search.
                SearchFor(app, "zzqx");
                var results = app.WaitForPage<SearchResults>();
                app.WaitUntil(() => Texts(results).Contains("zzqx cannot be found."), "the no-results message");
                app.OnMain(() => results.Navigation.PopAsync());

                // A number with no product opens the detail page for store 101 with a not-found
                // message and a disabled Add To List.
                SearchFor(app, "9999999");
                var detail = app.WaitForPage<ItemDetailPage>();
                app.WaitUntil(() => Texts(detail).Contains("No matching product details found for item number 9999999 at store 101"), "the not-found message");
                Assert.False(app.OnMain(() => ButtonNamed(detail, "Add To List").IsEnabled));
            }
        }
    }
}
