using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionTapSelection : IBarcodeSelectionType
    {
        internal static BarcodeSelectionTapSelectionFactory Factory { get; set; } = new BarcodeSelectionTapSelectionFactory();

        /// <summary>
        /// Readonly, so the freeze and tap behaviours change only through the setters, never the
        /// native object.
        /// </summary>
        private readonly BarcodeSelectionTapSelectionAbstract implementation;

        internal BarcodeSelectionTapSelection()
        {
            implementation = Factory.Create(this);
        }

        /// <summary>
        /// Both behaviours are handed to the factory at creation instead of being set afterwards.
        /// </summary>
        internal BarcodeSelectionTapSelection(BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior)
        {
            implementation = Factory.Create(freezeBehavior, tapBehavior, this);
        }

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="Selection.Capture.Unified.BarcodeSelectionTapSelection"/> is supported.
        /// </summary>
        public static bool IsSupported => Factory.IsSupported;

        /// <summary>
        /// Creates an instance of <see cref="BarcodeSelectionTapSelection"/>.
        /// </summary>
        /// <returns>The new instance.</returns>
        public static BarcodeSelectionTapSelection Create()
        {
            // Checked first so an unsupported build throws rather than building a wrapper around a
            // null implementation.
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeSelectionTapSelection();
        }

        /// <summary>
        /// Creates an instance of <see cref="BarcodeSelectionTapSelection"/> with custom freeze and tap behavior.
        /// </summary>
        /// <param name="freezeBehavior">The freeze behaviour.</param>
        /// <param name="tapBehavior">The tap behaviour.</param>
        /// <returns>The new instance.</returns>
        public static BarcodeSelectionTapSelection Create(BarcodeSelectionFreezeBehavior freezeBehavior, BarcodeSelectionTapBehavior tapBehavior)
        {
            if (!IsSupported) throw ArgumentValidation.NotImplementedInReferenceAssembly();
            return new BarcodeSelectionTapSelection(freezeBehavior, tapBehavior);
        }

        /// <summary>
        /// Gets / Sets the <see cref="Core.Capture.Unified.Shared.FrameSourceState"/> after barcodes have been selected.
        /// </summary>
        public BarcodeSelectionFreezeBehavior FreezeBehavior
        {
            get { return Current.FreezeBehavior; }
            set { Current.FreezeBehavior = value; }
        }

        /// <summary>
        /// Gets / Sets the <see cref="BarcodeSelectionTapBehavior"/> that defines how barcodes in the frame will be selected
        /// when the user taps on the screen.
        /// </summary>
        public BarcodeSelectionTapBehavior TapBehavior
        {
            get { return Current.TapBehavior; }
            set { Current.TapBehavior = value; }
        }

        internal BarcodeSelectionTapSelectionAbstract Current
            => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
