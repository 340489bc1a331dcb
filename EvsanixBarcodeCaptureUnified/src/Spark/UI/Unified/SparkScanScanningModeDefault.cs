/*
 * Represents the default scanning mode as a thin wrapper. The constructor hands the scanning
 * behavior and the wrapper itself to a replaceable static factory, and ScanningBehavior is read
 * back from the object that factory returns.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanScanningModeDefault : ISparkScanScanningMode
    {
        private readonly SparkScanScanningModeDefaultAbstract implementation;

        /// <summary>
        /// Settable, so whichever factory is assigned at construction time builds the backing
        /// object for every later instance.
        /// </summary>
        internal static SparkScanScanningModeDefaultFactory Factory { get; set; } = new SparkScanScanningModeDefaultFactory();

        public static bool IsSupported => Factory.IsSupported;

        public SparkScanScanningModeDefault(SparkScanScanningBehavior scanningBehavior)
        {
            implementation = Factory.Create(scanningBehavior, this);
        }

        public SparkScanScanningBehavior ScanningBehavior => Current.ScanningBehavior;

        /// <summary>
        /// Throws instead of returning null when the factory produced no backing object.
        /// </summary>
        internal SparkScanScanningModeDefaultAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
