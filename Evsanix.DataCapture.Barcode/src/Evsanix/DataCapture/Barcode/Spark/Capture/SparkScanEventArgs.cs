using System;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Event arguments for <see cref="SparkScan"/> events. 
    /// </summary>
    public class SparkScanEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the <see cref="SparkScan"/> instance that triggered the event.
        /// </summary>
        public SparkScan SparkScan { get; }
        
        /// <summary>
        /// Gets the <see cref="SparkScanSession"/> that triggered the event.
        /// </summary>
        public SparkScanSession Session { get; }
        
        /// <summary>
        /// Gets the video frame the barcode was detected in.
        /// </summary>
        public IFrameData FrameData { get; }

        /// <summary>
        /// Stores the values as received; none are validated, so any may be null.
        /// </summary>
        public SparkScanEventArgs(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
        {
            // The scan instance comes from the native callback and may differ from the event
            // sender.
            this.SparkScan = sparkScan;
            this.Session = session;
            this.FrameData = frameData;
        }
    }
}
