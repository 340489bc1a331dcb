/*
 * Wraps an internal default scanning mode, exposes its scanning behavior and hands the same
 * wrapped object back from ToNative.
 */
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        private SparkScanScanningModeInternal.Default nativeInstance;

        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior)
        {
            nativeInstance = new(scanningBehavior);
        }

        internal SparkScanScanningModeDefault(SparkScanScanningModeInternal.Default instance)
        {
            // A null instance is rejected here, so later reads of the scanning behavior never fail
            // on a missing wrapped object.
            nativeInstance = ArgumentValidation.RequireNotNull(instance, nameof(instance));
        }

        public SparkScanScanningBehavior ScanningBehavior => nativeInstance.ScanningBehavior;

        /// <summary>
        /// This is an explicit implementation, so callers can reach it only through the interface.
        /// </summary>
        SparkScanScanningModeInternal ISparkScanScanningMode.ToNative() => nativeInstance;
    }
}
