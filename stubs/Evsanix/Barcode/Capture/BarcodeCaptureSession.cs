// Stand-in for the barcode SDK's unified BarcodeCaptureSession: what a BarcodeCapture hands its listeners. The engine makes none here, so a test or run makes it from the barcodes it scans.
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class BarcodeCaptureSession
    {
        // Barcode is spelled out: inside this namespace the simple name binds to the namespace Evsanix.DataCapture.Barcode.
        public BarcodeCaptureSession(IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> newlyRecognizedBarcodes)
        {
            NewlyRecognizedBarcodes = newlyRecognizedBarcodes;
        }

        public IList<Evsanix.DataCapture.Barcode.Data.Unified.Barcode> NewlyRecognizedBarcodes { get; }
    }
}
