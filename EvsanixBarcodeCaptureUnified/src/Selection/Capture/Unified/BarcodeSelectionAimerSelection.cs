/*
 * Puts a platform-specific aimer selection behind a swappable static Factory. The constructor asks
 * the Factory for an implementation and, when it gets one, gives the selection a manual strategy
 * by default. Every member reaches the implementation through Current, which throws
 * NotImplementedException when the Factory returned null.
 */
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionAimerSelection : IBarcodeSelectionType
    {
        internal static BarcodeSelectionAimerSelectionFactory Factory { get; set; } = new BarcodeSelectionAimerSelectionFactory();

        private readonly BarcodeSelectionAimerSelectionAbstract? implementation;

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelectionAimerSelection"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        internal BarcodeSelectionAimerSelection()
        {
            implementation = Factory.Create(this);
            // Factory.Create may return null. The default strategy is assigned only when it did
            // not, because the setter goes through Current and would throw on a missing
            // implementation.
            if (implementation != null)
            {
                SelectionStrategy = new BarcodeSelectionManualSelectionStrategy();
            }
        }

        /// <summary>
        /// Creates an instance of <see cref="BarcodeSelectionAimerSelection"/>.
        /// </summary>
        /// <returns>The new instance.</returns>
        public static BarcodeSelectionAimerSelection Create()
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeSelectionAimerSelection();
        }

        /// <summary>
        /// Gets/Sets the <see cref="IBarcodeSelectionStrategy"/>.
        /// </summary>
        public IBarcodeSelectionStrategy SelectionStrategy
        {
            get { return Current.SelectionStrategy; }
            set
            {
                if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
                // A null strategy is rejected here, before it reaches the implementation.
                Current.SelectionStrategy = ArgumentValidation.RequireNotNull(value, nameof(SelectionStrategy))!;
            }
        }

        internal BarcodeSelectionAimerSelectionAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
