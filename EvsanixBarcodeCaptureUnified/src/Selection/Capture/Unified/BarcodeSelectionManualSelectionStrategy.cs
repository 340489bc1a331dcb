using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// Allows to specify custom behaviour for barcode selection.
    /// </summary>
    public class BarcodeSelectionManualSelectionStrategy : IBarcodeSelectionStrategy
    {
        internal static BarcodeSelectionManualSelectionStrategyFactory Factory { get; set; } = new BarcodeSelectionManualSelectionStrategyFactory();

        /// <summary>
        /// Set once in the constructor; readonly, so the strategy's native counterpart never
        /// changes.
        /// </summary>
        private readonly BarcodeSelectionManualSelectionStrategyAbstract implementation;

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelectionManualSelectionStrategy"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <inheritdoc />
        public BarcodeSelectionManualSelectionStrategy()
        {
            // Checked before creation so an unsupported build throws instead of leaving the
            // implementation null.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            // Passing this lets the platform side map the native strategy back to this wrapper.
            implementation = Factory.Create(this);
        }

        internal BarcodeSelectionManualSelectionStrategyAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    }
}
