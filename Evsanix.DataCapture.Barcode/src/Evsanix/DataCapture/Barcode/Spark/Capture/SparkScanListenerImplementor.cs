/*
 * Bridges native SparkScan listener callbacks to managed delegates. Each callback packs its three
 * arguments into a new SparkScanEventArgs and invokes the matching handler, using the sender fixed
 * at construction, and does nothing when that handler is null. IsEmpty reports when both delegates
 * are null.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Capture;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.Additions.Internal;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Forwards events from the native <see cref="ISparkScanListener"/> to static C# event handlers. 
    /// </summary>
    internal class SparkScanListenerImplementor : Java.Lang.Object, ISparkScanListener
    {
        private readonly object sender;
        
        public EventHandler<SparkScanEventArgs> OnBarcodeScannedHandler;
        public EventHandler<SparkScanEventArgs> OnSessionUpdatedHandler;

        public SparkScanListenerImplementor(object sender)
        {
            // The stored sender, not the sparkScan callback argument, is what handlers receive as
            // sender.
            this.sender = ArgumentValidation.RequireNotNull(sender, nameof(sender));
        }

        public void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) =>
            OnBarcodeScannedHandler?.Invoke(this.sender,
                new SparkScanEventArgs(sparkScan, session, frameData));

        public void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData) =>
            OnSessionUpdatedHandler?.Invoke(this.sender,
                new SparkScanEventArgs(sparkScan, session, frameData));

        /// <summary>
        /// value must not be null, since both fields are read from it directly.
        /// </summary>
        internal static bool IsEmpty(SparkScanListenerImplementor value) => 
            value.OnBarcodeScannedHandler == null && value.OnSessionUpdatedHandler == null;
    }
}
