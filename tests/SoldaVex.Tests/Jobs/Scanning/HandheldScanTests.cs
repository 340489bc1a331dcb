using System;
using System.Linq;
using System.Threading;
using Honeywell.AIDC.CrossPlatform;
using SoldaVex.Std;
using SoldaVex.Std.Models;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Jobs.Support;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Scanning
{
    /// <summary>The store handheld's built-in reader, fed scans as the hardware delivers them (off the main thread).</summary>
    [Collection(AppCollection.Name)]
    public class HandheldScanTests
    {
        const uint UpcA = (uint)BarcodeDataArgs.Symbology.UPC_A;

        /// <summary>Pulls the trigger until an open reader takes the scan (the reader opens in the background).</summary>
        static void ScanWhenOpen(string data, uint symbology)
        {
            var deadline = DateTime.UtcNow + AndroidApp.DefaultTimeout;
            while (BarcodeReader.FeedScan(data, symbology) == 0)
            {
                Assert.True(DateTime.UtcNow < deadline, "No open reader took the scan.");
                Thread.Sleep(20);
            }
        }

        /// <summary>The item page on top of the outer navigation (above the menu shell); call it on the main thread.</summary>
        static ItemDetailPage OuterItemPage() => ((NavigationPage)Application.Current.MainPage).CurrentPage as ItemDetailPage;

        [Fact]
        public void After_sign_in_each_scan_opens_its_item_above_the_menu_shell_until_HomePage_shows()
        {
            using (var handheld = new Handheld(TestServer.NewUser("hh"), "PRD"))
            using (var app = handheld.SignIn())
            {
                var master = app.WaitForPage<MasterPage>();
                var tabs = app.WaitForPage<MainDetailTabbedPage>();
                Assert.Equal(2, app.OnMain(() => tabs.Children.Count));
                Assert.False(app.OnMain(() => AndroidApp.Find<ListView>(master.Master).ItemsSource.Cast<MenuItemDto>().Any(m => m.Title == "Scan")));
                Assert.False(app.OnMain(() => AndroidApp.Find<Button>(tabs.Children[0], b => b.Text == "Scan Barcode").IsVisible));

                ScanWhenOpen("041000000010", UpcA);
                app.WaitUntil(() => OuterItemPage() != null, "the item detail on the outer stack");
                var first = app.OnMain(OuterItemPage);
                CameraScanTests.WaitForDetail(app, first, "Whole Milk - 1 GAL");

                // The next scan opens the next item; the earlier item page leaves the stack.
                Assert.Equal(1, BarcodeReader.FeedScan("041000000027", UpcA));
                app.WaitUntil(() => OuterItemPage() != first, "the next item page");
                CameraScanTests.WaitForDetail(app, app.OnMain(OuterItemPage), "2% Milk - 1 GAL");
                Assert.Equal(3, app.OnMain(() => Application.Current.MainPage.Navigation.NavigationStack.Count));

                // Back from the item and from the menu shell to HomePage, which closes the reader.
                app.OnMain(() => Application.Current.MainPage.SendBackButtonPressed());
                app.WaitUntil(() => ((NavigationPage)Application.Current.MainPage).CurrentPage is MasterPage, "MasterPage");
                app.OnMain(() => Application.Current.MainPage.SendBackButtonPressed());
                app.WaitForPage<HomePage>();
                Assert.Equal(0, BarcodeReader.FeedScan("041000000010", UpcA));
            }
        }
    }
}
