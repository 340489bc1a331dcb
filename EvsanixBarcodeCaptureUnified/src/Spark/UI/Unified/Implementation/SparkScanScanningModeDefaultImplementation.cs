/*
 * Android backing for the unified default scanning mode. The constructor creates the native
 * default mode from the converted behavior and records the pairing in DependencyRegistry in both
 * directions, once under the concrete type and once under ISparkScanScanningMode. ScanningBehavior
 * is read back from the native object on each access rather than stored.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Barcode.Unified.Implementation;
using Evsanix.DataCapture.Core.Additions;
using Evsanix.DataCapture.Core.UI.Style.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    internal class SparkScanScanningModeDefaultImplementation : SparkScanScanningModeDefaultAbstract
    {
        public SparkScanScanningModeDefaultImplementation(SparkScanScanningBehavior scanningBehavior, SparkScanScanningModeDefault scanningMode)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault(scanningBehavior.ToNative());
            DependencyRegistry<SparkScanScanningModeDefault>.Add(PlatformImpl, scanningMode);
            // The interface-keyed entries let code that only holds an ISparkScanScanningMode find
            // its counterpart, as the view settings' DefaultScanningMode getter and setter do.
            DependencyRegistry<ISparkScanScanningMode>.Add(PlatformImpl, scanningMode);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault>.Add(scanningMode, PlatformImpl);
            DependencyRegistry<Evsanix.DataCapture.Barcode.Spark.UI.ISparkScanScanningMode>.Add(scanningMode, PlatformImpl);
        }
        
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanScanningModeDefault PlatformImpl { get; private set; }
        
        public override SparkScanScanningBehavior ScanningBehavior => PlatformImpl.ScanningBehavior.FromNative();
    }
}
