/*
 * Pairs a unified auto selection strategy with a new platform
 * Capture.BarcodeSelectionAutoSelectionStrategy and registers the pair in DependencyRegistry both
 * ways. Selection types such as the aimer implementation can then swap one object for the other
 * when their strategy property is read or set.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionAutoSelectionStrategyImplementation : BarcodeSelectionAutoSelectionStrategyAbstract
    {
        public Capture.BarcodeSelectionAutoSelectionStrategy PlatformImpl { get; private set; }

        public BarcodeSelectionAutoSelectionStrategyImplementation(BarcodeSelectionAutoSelectionStrategy barcodeSelectionManualSelectionStrategy)
        {
            PlatformImpl = new Capture.BarcodeSelectionAutoSelectionStrategy();
            DependencyRegistry<IBarcodeSelectionStrategy>.Add(PlatformImpl, barcodeSelectionManualSelectionStrategy);
            DependencyRegistry<Capture.IBarcodeSelectionStrategy>.Add(barcodeSelectionManualSelectionStrategy, PlatformImpl);
        }
    }
}
