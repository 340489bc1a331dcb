// App.OnSleep/OnResume, driven by MainActivity's lifecycle on the host
// stand-in: the handheld's reader, and the camera and torch of the scan page.
using Evsanix.DataCapture.Core.Source.Unified;
using Honeywell.AIDC.CrossPlatform;
using SoldaVex.Std;
using SoldaVex.Std.Services;
using SoldaVex.Std.Views;
using SoldaVex.Tests.Host;
using SoldaVex.Tests.Server;
using Xamarin.Forms;

namespace SoldaVex.Tests.Jobs.Support
{
    /// <summary>
    /// Joins the shared xUnit collection, so these tests never run at the same time as the other
    /// tests in that collection.
    /// </summary>
    [Collection(AppCollection.Name)]
    public class SleepResumeTests
    {
        /// <summary>The user leaves the app (OnPause, OnStop): it sleeps.</summary>
        static void Leave(AndroidApp app)
        {
            // Runs the pause and stop calls on the main thread, in the order Android uses when the
            // user leaves, then blocks until the app logs that it is sleeping, so later checks see
            // the slept state.
            app.OnMain(() =>
            {
                app.Activity.PerformPause();
                app.Activity.PerformStop();
            });
            app.WaitForLog("App sleeping");
        }

        /// <summary>The user comes back (OnRestart, OnStart, OnResume): it resumes.</summary>
        static void Return(AndroidApp app)
        {
            // Replays restart, start and resume in Android's order on the main thread, then waits
            // for the app's resume log before returning.
            app.OnMain(() =>
            {
                app.Activity.PerformRestart();
                app.Activity.PerformStart();
                app.Activity.PerformResume();
            });
            app.WaitForLog("App resumed");
        }

        [Fact]
        public void The_handheld_reader_stops_in_sleep_and_reads_again_after_resume()
        {
            // A fresh user keeps lists and terms state from other tests out of this one.
            var user = TestServer.NewUser("slp");
            using (var handheld = new Handheld(user, "PRD"))
            using (var app = handheld.SignIn())
            {
                Leave(app);
                // While the app sleeps, the test expects FeedScan to report 0 for the fed UPC-A
                // code.
                Assert.Equal(0, BarcodeReader.FeedScan("041000000010", (uint)BarcodeDataArgs.Symbology.UPC_A));

                Return(app);
                // Polls instead of asserting once, because the reader comes back only some time
                // after the resume log; the delivered scan then opens the item page.
                app.WaitUntil(() => BarcodeReader.FeedScan("041000000010", (uint)BarcodeDataArgs.Symbology.UPC_A) == 1, "the reader to deliver a scan");
                app.WaitForPage<ItemDetailPage>();
            }
        }

        [Fact]
        public void The_scan_page_turns_the_torch_and_camera_off_in_sleep_and_the_camera_on_after_resume()
        {
            using (var app = SignIn.StartSignedIn(TestServer.NewUser("slp")))
            {
                var search = app.WaitForPage<ProductSearchPage>();
                app.OnMain(() => AndroidApp.Find<Button>(search, o => o.Text == "Scan Barcode").SendClicked());
                var scan = app.WaitForPage<DataCaptureView>();
                // Keeps the camera object from before sleep, so the later checks look at the same
                // instance across sleep and resume.
                var camera = ScanService.Instance.CurrentCamera;
                // The torch is taken to be the one button with a command whose text is not
                // "Cancel".
                var torch = app.OnMain(() => AndroidApp.Find<Button>(scan, o => o.Command != null && o.Text != "Cancel"));
                app.OnMain(() => torch.SendClicked());
                // Yellow torch text is what the test takes as the torch being lit.
                app.WaitUntil(() => camera.CurrentState == FrameSourceState.On && torch.TextColor == Color.Yellow, "the camera and torch on");

                Leave(app);
                app.WaitUntil(() => camera.CurrentState == FrameSourceState.Off && camera.DesiredTorchState == TorchState.Off && torch.TextColor == Color.WhiteSmoke, "the camera and torch off");

                Return(app);
                // After resume only the camera is expected back on; the torch stays off, so it is
                // not checked here.
                app.WaitUntil(() => camera.CurrentState == FrameSourceState.On, "the camera on");
                Assert.Same(scan, app.CurrentPage);
                app.OnMain(() => AndroidApp.Find<Button>(scan, o => o.Text == "Cancel").SendClicked());
                // Cancel closes the modal scan page, and waiting for an empty modal stack lets the
                // next test start from the search page.
                app.WaitUntil(() => Application.Current.MainPage.Navigation.ModalStack.Count == 0, "the scan page to close");
            }
        }
    }
}
