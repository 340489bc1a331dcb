using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// Allows to specify custom behaviour for barcode auto selection.
    /// </summary>
    public class BarcodeSelectionAutoSelectionStrategy : IBarcodeSelectionStrategy
    {
        internal static BarcodeSelectionAutoSelectionStrategyFactory Factory { get; set; } = new BarcodeSelectionAutoSelectionStrategyFactory();

        private readonly BarcodeSelectionAutoSelectionStrategyAbstract implementation;

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelectionAutoSelectionStrategy"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <inheritdoc />
        public BarcodeSelectionAutoSelectionStrategy()
        {
            // Checked before creation so an unsupported build throws instead of leaving the
            // implementation null.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            // Passing this lets the platform side register the mapping between this wrapper and
            // its native strategy.
            implementation = Factory.Create(this);
        }

        /// <summary>
        /// After a successful constructor the implementation is set, so this throw is only reached
        /// if the factory returned null.
        /// </summary>
        internal BarcodeSelectionAutoSelectionStrategyAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();

    }
}
