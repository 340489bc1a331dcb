// Example of the barcode SDK's unified layer (006): settings with symbologies, a SparkScan with a listener, a
// SparkScanView in a page. It runs on the stand-ins (no JVM, no camera, every licence refused) and prints, for each
// step, the Java methods the 005 binding was asked to invoke, or where the call stops.
using System;
using System.Collections.Generic;
using System.Linq;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Data.Unified;
using Java.Interop;
using Xamarin.Forms;

namespace EvsanixUnified
{
    public static class Program
    {
        static int shown;

        public static void Main()
        {
            Step("Settings with symbologies", () =>
            {
                var settings = new SparkScanSettings();
                settings.EnableSymbologies(new HashSet<Symbology> { Symbology.Ean13Upca, Symbology.Code128 });
                settings.GetSymbologySettings(Symbology.Ean13Upca).Enabled = true;
                settings.CodeDuplicateFilter = TimeSpan.FromSeconds(1);
                // Reading it back asks Java, which answers no interval here.
                Console.WriteLine($"  read back: CodeDuplicateFilter = {settings.CodeDuplicateFilter}");
            });

            var sparkScan = default(SparkScan);
            Step("A SparkScan with a listener", () =>
            {
                sparkScan = new SparkScan(new SparkScanSettings());
                sparkScan.AddListener(new PrintingListener());
                sparkScan.BarcodeScanned += (sender, e) => Console.WriteLine($"  scanned: {e.Session.NewlyRecognizedBarcodes.First().Data}");
                Console.WriteLine("  no frames arrive here, so the listener and the event are never called");
            });

            Step("A SparkScanView in a page", () =>
            {
                var view = new SparkScanView
                {
                    DataCaptureContext = DataCaptureContext.ForLicenseKey("example-key"),
                    SparkScan = sparkScan,
                    TorchButtonVisible = false
                };
                var page = new ContentPage { Content = view };
                Console.WriteLine($"  the page holds the view; TorchButtonVisible = {view.TorchButtonVisible}");
                // The binding's view settings read their defaults from Java, which answers none here.
                view.SparkScanViewSettings = new SparkScanViewSettings();
            });

            Step("Scanning from the view", () =>
            {
                // On Android the view's renderer gives it its Implementation when the page is drawn; nothing draws here.
                new SparkScanView().StartScanning();
            });
        }

        static void Step(string title, Action action)
        {
            Console.WriteLine(title);
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine($"  stops in {e.TargetSite?.DeclaringType?.FullName}.{e.TargetSite?.Name}: {e.GetType().Name}: {e.Message}");
            }
            lock (JniRuntimeLog.Invoked)
            {
                foreach (var invoked in JniRuntimeLog.Invoked.Skip(shown))
                {
                    Console.WriteLine($"  Java: {invoked}");
                }
                shown = JniRuntimeLog.Invoked.Count;
            }
        }

        sealed class PrintingListener : ISparkScanListener
        {
            public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
            {
                Console.WriteLine($"  listener: {session.NewlyRecognizedBarcodes.Count} barcode(s)");
            }

            public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
            {
            }
        }
    }
}
