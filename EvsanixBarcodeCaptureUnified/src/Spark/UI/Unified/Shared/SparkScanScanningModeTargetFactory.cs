/*
 * Factory for the platform side of the target scanning mode. Its static creator builds
 * SparkScanScanningModeTargetImplementation, so in this class IsSupported is true and Create
 * returns a new implementation paired with the given unified mode, which registers both pairings
 * as it is built.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    internal abstract class SparkScanScanningModeTargetAbstract
    {
        public abstract SparkScanScanningBehavior ScanningBehavior { get; }
    }

    internal class SparkScanScanningModeTargetFactory
    {
        private static readonly Func<SparkScanScanningBehavior, SparkScanScanningModeTarget, SparkScanScanningModeTargetAbstract> creator = (scanningBehavior, scanningMode) =>
        {
            return new Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation.SparkScanScanningModeTargetImplementation(scanningBehavior, scanningMode);
        };
        
        public virtual bool IsSupported => creator != null;

        public virtual SparkScanScanningModeTargetAbstract Create(SparkScanScanningBehavior scanningBehavior, SparkScanScanningModeTarget scanningMode)
        {
            return creator?.Invoke(scanningBehavior, scanningMode);
        }
    }
}
