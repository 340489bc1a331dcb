/*
 * Sets up barcode scanning once for the app through a lazily created singleton. The world-facing
 * camera gets the library's recommended settings and becomes the frame source of a licensed
 * capture context. A barcode capture is then created with a fixed set of retail symbologies and a
 * limited scan area. Callers assign ProcessScanResults to receive scanned data, which this class
 * only stores.
 */
using Evsanix.DataCapture.Barcode.Capture.Unified;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Area.Unified;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Common.Geometry.Unified;
using Evsanix.DataCapture.Core.Source.Unified;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;

namespace SoldaVex.Std.Services
{
    public class ScanService
    {
        public Func<ScannedData, Task> ProcessScanResults;

        /// <summary>
        /// PublicationOnly lets concurrent first callers each run the constructor, keeping only the
        /// first finished instance, so the constructor may run more than once.
        /// </summary>
        private static readonly Lazy<ScanService> instance = new Lazy<ScanService>(() => new ScanService(), System.Threading.LazyThreadSafetyMode.PublicationOnly);
        public static ScanService Instance => instance.Value;

        public DataCaptureContext DataCaptureContext { get; private set; }
        public BarcodeCapture BarcodeCapture { get; private set; }
        public BarcodeCaptureSettings BarcodeCaptureSettings { get; private set; }
        /// <summary>
        /// Property initializers run before the constructor body, so the camera and its settings
        /// exist when the constructor uses them. The null check there covers GetCamera returning no
        /// camera.
        /// </summary>
        public Camera CurrentCamera { get; private set; } = Camera.GetCamera(CameraPosition.WorldFacing);
        public CameraSettings CameraSettings { get; } = BarcodeCapture.RecommendedCameraSettings;

        private ScanService()
        {
            if (CurrentCamera != null) {
                CurrentCamera.ApplySettingsAsync(CameraSettings);
            }

            // The license key comes from the application config. The context must exist before it
            // can take the camera as its frame source and be handed to BarcodeCapture.Create.
            DataCaptureContext = DataCaptureContext.ForLicenseKey(Settings.ApplicationConfig.EvsanixKey);
            DataCaptureContext.SetFrameSourceAsync(CurrentCamera);

            BarcodeCaptureSettings = BarcodeCaptureSettings.Create();

            HashSet<Symbology> symbology = new HashSet<Symbology>
            {
                Symbology.MsiPlessey,
                Symbology.InterleavedTwoOfFive,
                Symbology.Gs1Databar,
                Symbology.Gs1DatabarExpanded,
                Symbology.Gs1DatabarLimited,
                Symbology.Ean13Upca,
                Symbology.UpcE,
                Symbology.Ean8,
                Symbology.Code128
            };

            BarcodeCaptureSettings.EnableSymbologies(symbology);
            // Settings are fetched per symbology after enabling, and MSI Plessey is set to
            // validate with the Mod1010 checksum.
            BarcodeCaptureSettings.GetSymbologySettings(Symbology.MsiPlessey).Checksums = Checksum.Mod1010;
            // Only barcodes inside a rectangle whose width is 90% of the view, with aspect ratio
            // 1.0, are selected.
            BarcodeCaptureSettings.LocationSelection = RectangularLocationSelection.CreateWithWidthAndAspectRatio(new FloatWithUnit(0.9F, MeasureUnit.Fraction), 1.0F);

            BarcodeCapture = BarcodeCapture.Create(DataCaptureContext, BarcodeCaptureSettings);
        }
    }
}
