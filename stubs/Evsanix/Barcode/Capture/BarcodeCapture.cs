// Stand-in for the barcode SDK's unified BarcodeCapture: the capture mode that reads barcodes from a context's frames. No frames arrive on this device (and the context's licence is refused), so its listeners are kept but never called by the engine.
using System.Collections.Generic;
using Evsanix.DataCapture.Core.Capture.Unified;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCapture
    {
        private readonly List<IBarcodeCaptureListener> listeners = new List<IBarcodeCaptureListener>();

        private BarcodeCapture()
        {
        }

        public static CameraSettings RecommendedCameraSettings => new CameraSettings();

        public bool Enabled { get; set; } = true;

        public static BarcodeCapture Create(DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            return new BarcodeCapture();
        }

        public void AddListener(IBarcodeCaptureListener listener)
        {
            listeners.Add(listener);
        }
    }
}
