/*
 * Event data for SparkScanView's button-tap events, holding a view reference set once in the
 * constructor and never changed.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanViewEventArgs : EventArgs
    {
        public SparkScanView View { get; }

        public SparkScanViewEventArgs(SparkScanView view)
        {
            View = view;
        }
    }
}
