/*
 * Represents the target scanning mode by delegating to a backing object that a replaceable static
 * factory builds from the scanning behavior and this wrapper. ScanningBehavior is read from that
 * object.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanScanningModeTarget : ISparkScanScanningMode
    {
        private readonly SparkScanScanningModeTargetAbstract implementation;

        internal static SparkScanScanningModeTargetFactory Factory { get; set; } = new SparkScanScanningModeTargetFactory();

        public static bool IsSupported => Factory.IsSupported;

        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior)
        {
            implementation = Factory.Create(scanningBehavior, this);
        }

        public SparkScanScanningBehavior ScanningBehavior => Current.ScanningBehavior;

        /// <summary>
        /// Every read goes through here and throws if the factory returned null.
        /// </summary>
        internal SparkScanScanningModeTargetAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
