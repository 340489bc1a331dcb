using System;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>Event arguments for the SparkScan barcode scanned event.</summary>
    public class SparkScanEventArgs : EventArgs
    {
        /// <summary>Spark scan represents the scan profile used.</summary>
        public SparkScan SparkScan { get; }

        /// <summary>
        /// Represents the collected data from the session.
        /// Note that the data is reset automatically after the call to OnBarcodeScanned.
        /// </summary>
        public SparkScanSession Session { get;  }

        /// <summary>Returns the data related to the callback with the frame corresponding to <see cref="SparkScan.BarcodeScanned"/> </summary>
        public IFrameData FrameData { get;  }

        /// <summary>
        /// Values are stored as given; no argument is checked for null.
        /// </summary>
        public SparkScanEventArgs(SparkScan sparkScan, SparkScanSession session, IFrameData frameData)
        {
            SparkScan = sparkScan;
            Session = session;
            FrameData = frameData;
        }
    }
}
