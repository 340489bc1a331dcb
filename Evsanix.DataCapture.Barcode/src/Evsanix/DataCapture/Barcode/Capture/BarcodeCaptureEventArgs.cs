/*
 * Carries the three values a barcode capture callback reports (the capture mode, its session and
 * the frame data) to .NET event handlers. All three are set once and read-only.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    public class BarcodeCaptureEventArgs : EventArgs
    {
        public BarcodeCapture BarcodeCapture { get; }
        public BarcodeCaptureSession Session { get; }
        public IFrameData FrameData { get; }

        public BarcodeCaptureEventArgs(BarcodeCapture barcodeCapture, BarcodeCaptureSession session,
            IFrameData frameData)
        {
            this.BarcodeCapture = barcodeCapture;
            Session = session;
            FrameData = frameData;
        }
    }
}
