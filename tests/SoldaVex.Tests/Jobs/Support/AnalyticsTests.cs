// What reaches the analytics stand-ins after sign-in on a phone (the store
// handheld's App Center events are held by SignInTests).
using System.Linq;
using Microsoft.AppCenter;
using Plugin.GoogleAnalytics;
using SoldaVex.Std;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    [Collection(AppCollection.Name)]
    public class AnalyticsTests
    {
        [Fact]
        public void Screen_views_and_searches_carry_the_users_dimensions()
        {
            // A fresh user per test lets the hits below be filtered by UserId, even though
            // GoogleAnalytics.Current collects hits from every test.
            var user = TestServer.NewUser("ga");
            using (var app = SignIn.StartSignedIn(user))
            {
                var search = app.WaitForPage<ProductSearchPage>();
                app.OnMain(() =>
                {
                    var entry = AndroidApp.Find<Entry>(search);
                    entry.Text = "41000000010";
                    // Sending Completed on the entry runs the GTIN search, which opens the item
                    // page.
                    entry.SendCompleted();
                });
                app.WaitForPage<ItemDetailPage>();
                // The screen view is recorded after the item page appears, so the test polls for
                // it instead of reading it at once.
                app.WaitUntil(() => GoogleAnalytics.Current.Hits.Any(o => o.UserId == user && o.ScreenName == "ProductDetail"), "the item page's screen view");

                var hits = GoogleAnalytics.Current.Hits.Where(o => o.UserId == user).ToList();
                // Single requires exactly one search hit for this user.
                var searched = hits.Single(o => o.Category == "Search");
                Assert.Equal(("Product", "GTIN"), (searched.Action, searched.Label));
                // Custom dimensions are keyed by index. Index 3 carries the searched GTIN, and
                // index 2 must also appear on the screen view.
                Assert.Equal("SA01", searched.CustomDimensions[1]);
                Assert.Equal("101", searched.CustomDimensions[2]);
                Assert.Equal("41000000010", searched.CustomDimensions[3]);
                Assert.Equal("Pixel 7", searched.CustomDimensions[5]);
                Assert.Equal("101", hits.Single(o => o.ScreenName == "ProductDetail").CustomDimensions[2]);
                // App Center receives the same user id, and the log line shows when it was set.
                Assert.Equal(user, AppCenter.UserId);
                Assert.True(app.LogContains("AppCenter: user id set to " + user));
            }
        }
    }
}
