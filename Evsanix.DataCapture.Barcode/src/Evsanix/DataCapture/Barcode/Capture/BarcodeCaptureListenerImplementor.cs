/*
 * Adapts Java barcode capture callbacks to .NET events. BarcodeCapture creates one instance with
 * itself as sender and registers it as a Java listener. Each scan or session update is forwarded
 * to the matching handler field in a new BarcodeCaptureEventArgs. Observation start and stop
 * callbacks are accepted and ignored.
 */
using System;
using Evsanix.DataCapture.Barcode.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    internal sealed class BarcodeCaptureListenerImplementor : Java.Lang.Object, IBarcodeCaptureListener
    {
        private readonly object sender;

        public BarcodeCaptureListenerImplementor(object sender)
        {
            this.sender = ArgumentValidation.RequireNotNull(sender);
        }

        public EventHandler<BarcodeCaptureEventArgs> OnBarcodeScannedHandler;
        public EventHandler<BarcodeCaptureEventArgs> OnSessionUpdatedHandler;

        public void OnBarcodeScanned(BarcodeCapture barcodeCapture, BarcodeCaptureSession session,
            IFrameData frameData)
        {
            // A new args object is built on every callback, and nothing is raised while no handler
            // is attached.
            OnBarcodeScannedHandler?.Invoke(sender, new BarcodeCaptureEventArgs(barcodeCapture, session, frameData));
        }

        public void OnSessionUpdated(BarcodeCapture barcodeCapture, BarcodeCaptureSession session,
            IFrameData frameData)
        {
            OnSessionUpdatedHandler?.Invoke(sender, new BarcodeCaptureEventArgs(barcodeCapture, session, frameData));
        }

        public void OnObservationStarted(global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            // Nothing to do
        }

        public void OnObservationStopped(global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            // Nothing to do
        }

        /// <summary>
        /// True when neither handler is attached. The event remove accessors use this test before
        /// unregistering the implementor from Java.
        /// </summary>
        internal static bool IsEmpty(BarcodeCaptureListenerImplementor value) =>
            value.OnBarcodeScannedHandler == null && value.OnSessionUpdatedHandler == null;
    }
}
