/*
 * Links the unified aimer selection to a platform Capture.BarcodeSelectionAimerSelection created
 * in the constructor. The pair is registered in DependencyRegistry in both directions, so the
 * strategy property can translate between unified and platform objects by lookup instead of
 * keeping its own copy.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Implementation
{
    internal class BarcodeSelectionAimerSelectionImplementation : BarcodeSelectionAimerSelectionAbstract
    {
        public Capture.BarcodeSelectionAimerSelection PlatformImpl { get; private set; }

        public BarcodeSelectionAimerSelectionImplementation(BarcodeSelectionAimerSelection barcodeSelectionAimerSelection)
        {
            PlatformImpl = Capture.BarcodeSelectionAimerSelection.Create();
            DependencyRegistry<IBarcodeSelectionType>.Add(PlatformImpl, barcodeSelectionAimerSelection);
            DependencyRegistry<Capture.IBarcodeSelectionType>.Add(barcodeSelectionAimerSelection, PlatformImpl);
        }

        /// <summary>
        /// Gets/Sets the <see cref="IBarcodeSelectionStrategy"/>.
        /// </summary>
        public override IBarcodeSelectionStrategy SelectionStrategy
        {
            // Both directions depend on the strategy pair already being registered, as
            // BarcodeSelectionAutoSelectionStrategyImplementation does in its constructor.
            get { return DependencyRegistry<IBarcodeSelectionStrategy>.Get(PlatformImpl.SelectionStrategy); }
            set { PlatformImpl.SelectionStrategy = DependencyRegistry<Capture.IBarcodeSelectionStrategy>.Get(value); }
        }
    }
}
