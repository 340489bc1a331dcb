// Stand-in for the barcode SDK's unified IBarcodeCaptureListener: what a BarcodeCapture calls as it reads frames.
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public interface IBarcodeCaptureListener
    {
        void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);

        void OnObservationStarted(BarcodeCapture barcodeCapture);

        void OnObservationStopped(BarcodeCapture barcodeCapture);

        void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData);
    }
}
