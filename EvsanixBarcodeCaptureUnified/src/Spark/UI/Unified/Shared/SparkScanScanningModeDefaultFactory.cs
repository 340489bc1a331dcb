/*
 * Factory for the platform side of the default scanning mode. Its static creator builds
 * SparkScanScanningModeDefaultImplementation, so in this class IsSupported is true and Create
 * returns a new implementation paired with the given unified mode, which registers both pairings
 * as it is built.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanScanningModeDefaultAbstract
    {
        public abstract SparkScanScanningBehavior ScanningBehavior { get; }
    }

    internal class SparkScanScanningModeDefaultFactory
    {
        private static readonly Func<SparkScanScanningBehavior, SparkScanScanningModeDefault, SparkScanScanningModeDefaultAbstract> creator = (scanningBehavior, scanningMode) =>
        {
            return new Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation.SparkScanScanningModeDefaultImplementation(scanningBehavior, scanningMode);
        };
        
        public virtual bool IsSupported => creator != null;

        public virtual SparkScanScanningModeDefaultAbstract Create(SparkScanScanningBehavior scanningBehavior, SparkScanScanningModeDefault scanningMode)
        {
            return creator?.Invoke(scanningBehavior, scanningMode);
        }
    }
}
