/*
 * Tests the camera scan page without any camera frames. Its view model is reached through
 * App.dataCaptureView, and scans are injected by calling OnBarcodeScanned with a hand-built
 * session, as the barcode SDK would. The first test checks the capture setup: shared context,
 * camera state, enabled symbologies, checksum, scan area and torch. It also checks that a scan
 * opens the item and turns the camera off. The second test covers the three ways into the camera
 * and how long or odd scan data is shown.
 */
using System.Linq;
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using SoldaVex.Std;
using SoldaVex.Std.Services;
using SoldaVex.Std.ViewModels;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;
using CaptureView = Evsanix.DataCapture.Core.UI.Unified.DataCaptureView;

namespace SoldaVex.Tests.Jobs.Scanning
{
    /// <summary>The camera scan page, and a scan handed to it as the SDK would (no frames arrive here).</summary>
    [Collection(AppCollection.Name)]
    public class CameraScanTests
    {
        /// <summary>
        /// Reads the view model of the app's one camera page. The second test shows that page is
        /// reused each time the camera opens.
        /// </summary>
        static DataCaptureViewModel ViewModel => (DataCaptureViewModel)App.dataCaptureView.Value.BindingContext;

        /// <summary>
        /// The frame data argument is null, since no frame exists. Calling with no barcodes gives
        /// an empty scan.
        /// </summary>
        static void Scan(params Barcode[] barcodes) => ViewModel.OnBarcodeScanned(ViewModel.BarcodeCapture, new BarcodeCaptureSession(barcodes), null);

        /// <summary>What the item detail page shows once loaded: the description, or the not-found message.</summary>
        internal static void WaitForDetail(AndroidApp app, ItemDetailPage page, string shown)
        {
            // Reads NoDetailsMsg when the not-found view is visible, and otherwise the first label
            // inside ItemDetails. The text must equal the expected one once the page root shows.
            app.WaitUntil(() => page.FindByName<View>("MainPageRoot").IsVisible
                && (page.FindByName<View>("NoDetails").IsVisible ? page.FindByName<Label>("NoDetailsMsg").Text : AndroidApp.Find<Label>(page.FindByName<View>("ItemDetails")).Text) == shown,
                "the item detail to show \"" + shown + "\"");
        }

        [Fact]
        public void Scan_Barcode_opens_the_camera_and_a_scan_opens_the_item()
        {
            var user = TestServer.NewUser("cam");
            using (var app = SignIn.StartSignedIn(user))
            {
                var search = app.WaitForPage<ProductSearchPage>();
                app.OnMain(() => AndroidApp.Find<Button>(search, b => b.Text == "Scan Barcode").SendClicked());
                var camera = app.WaitForPage<DataCaptureView>();

                app.OnMain(() =>
                {
                    var scan = ScanService.Instance;
                    var view = AndroidApp.Find<CaptureView>(camera);
                    // The page's capture view and the scan service must share one context, with
                    // the service's camera as its frame source.
                    Assert.Same(scan.DataCaptureContext, view.DataCaptureContext);
                    Assert.Equal("DEV-KEY", scan.DataCaptureContext.LicenseKey);
                    Assert.Same(scan.CurrentCamera, scan.DataCaptureContext.FrameSource);
                    Assert.Equal(FrameSourceState.On, scan.CurrentCamera.CurrentState);
                    var settings = scan.BarcodeCaptureSettings;
                    Assert.All(new[] { Symbology.MsiPlessey, Symbology.InterleavedTwoOfFive, Symbology.Gs1Databar, Symbology.Gs1DatabarExpanded, Symbology.Gs1DatabarLimited, Symbology.Ean13Upca, Symbology.UpcE, Symbology.Ean8, Symbology.Code128 },
                        s => Assert.True(settings.GetSymbologySettings(s).Enabled));
                    // MSI Plessey is the one symbology checked for a set checksum, Mod1010.
                    Assert.Equal(Checksum.Mod1010, settings.GetSymbologySettings(Symbology.MsiPlessey).Checksums);
                    var area = Assert.IsType<RectangularLocationSelection>(settings.LocationSelection);
                    // The scan area is rectangular: 0.9 of the view's width, with a height to
                    // width ratio of 1.0.
                    Assert.Equal((0.9F, 1.0F), (area.Width.Value, area.HeightToWidthAspectRatio));

                    // The torch button is found by its glyph text. Each click flips the camera's
                    // desired torch state and the button's colour between On with yellow and Off
                    // with white smoke.
                    var torch = AndroidApp.Find<Button>(camera, b => b.Text == "\uf0eb");
                    torch.SendClicked();
                    Assert.Equal((TorchState.On, Color.Yellow), (scan.CurrentCamera.DesiredTorchState, torch.TextColor));
                    torch.SendClicked();
                    Assert.Equal((TorchState.Off, Color.WhiteSmoke), (scan.CurrentCamera.DesiredTorchState, torch.TextColor));
                });
                // The licence is logged as refused, yet the page above still ran with the camera
                // on.
                Assert.True(app.LogContains("licence refused"));

                // An empty scan does nothing, and the camera page stays current.
                Scan();
                Assert.Same(camera, app.CurrentPage);
                // With two barcodes the first one wins. Its data " 041000000010 " is trimmed,
                // opens Whole Milk, and is logged trimmed with the symbology shortened to "Ean13".
                Scan(new Barcode(Symbology.Ean13Upca, " 041000000010 "), new Barcode(Symbology.Code128, "100002"));
                var item = app.WaitForPage<ItemDetailPage>();
                WaitForDetail(app, item, "Whole Milk - 1 GAL");
                app.WaitForLog("event Search/Product/Scan/0 uid=" + user);
                Assert.True(app.LogContains("cd3=041000000010, cd4=Ean13,"));
                // Leaving the camera for the item page turns the camera off.
                Assert.Equal(FrameSourceState.Off, ScanService.Instance.CurrentCamera.CurrentState);
            }
        }

        [Fact]
        public void The_Scan_tab_the_menus_Scan_and_the_items_Scan_open_the_camera()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("cam")))
            {
                var master = app.WaitForPage<MasterPage>();
                var tabs = app.WaitForPage<MainDetailTabbedPage>();
                // Selecting the second tab opens the camera page.
                app.OnMain(() => tabs.CurrentPage = tabs.Children[1]);
                var camera = app.WaitForPage<DataCaptureView>();
                app.OnMain(() => AndroidApp.Find<Button>(camera, b => b.Text == "Cancel").SendClicked());
                // Cancel closes the camera modal and moves back to the first tab.
                app.WaitUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0 && tabs.CurrentPage == tabs.Children[0], "the Search tab");

                // The menu's Scan; the scan's symbology is renamed and its data cut to 20 characters.
                app.OnMain(() => AndroidApp.Find<ListView>(master.Master).NotifyRowTapped(2, null));
                Assert.Same(camera, app.WaitForPage<DataCaptureView>());
                // The 25-digit data is cut to its first 20 characters, "12345678901234567890". The
                // not-found message shows it with the symbology as "Interleaved2Of5" and the
                // store, 101.
                Scan(new Barcode(Symbology.InterleavedTwoOfFive, "1234567890123456789012345"));
                var item = app.WaitForPage<ItemDetailPage>();
                WaitForDetail(app, item, "No matching product details found for item number 12345678901234567890 (Interleaved2Of5) at store 101");

                // The item page's Scan loads the scanned item into the same page.
                app.OnMain(() => AndroidApp.Find<Button>(item, b => b.Text == "Scan").SendClicked());
                app.WaitForPage<DataCaptureView>();
                // The page's own scan reloads this item page instead of pushing a new one, as the
                // Same check below confirms.
                Scan(new Barcode(Symbology.Ean8, "41000000027"));
                WaitForDetail(app, item, "2% Milk - 1 GAL");
                Assert.Same(item, app.CurrentPage);
            }
        }
    }
}
