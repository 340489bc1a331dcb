using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>
    /// Thin wrapper over a platform session, built only internally from an existing implementation.
    /// </summary>
    public class BarcodeSelectionSession
    {
        private readonly BarcodeSelectionSessionAbstract implementation;

        internal BarcodeSelectionSession(BarcodeSelectionSessionAbstract implementation)
        {
            // The null check here makes the fallback in Current unreachable for any constructed
            // session.
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>
        /// Gets a value indicating whether or not the <see cref="BarcodeSelectionSession"/> is supported.
        /// </summary>
        public static bool IsSupported => true;

        /// <summary>
        /// Gets the list of barcodes which were selected since the last update.
        /// </summary>
        public IList<Barcode.Data.Unified.Barcode> NewlySelectedBarcodes
        {
            get { return Current.NewlySelectedBarcodes; }
        }

        /// <summary>
        /// Gets the list of barcodes which were unselected since the last update.
        /// </summary>
        public IList<Barcode.Data.Unified.Barcode> NewlyUnselectedBarcodes
        {
            get { return Current.NewlyUnselectedBarcodes; }
        }

        /// <summary>
        /// Gets the list of barcodes which are currently selected.
        /// </summary>
        public IList<Barcode.Data.Unified.Barcode> SelectedBarcodes
        {
            get { return Current.SelectedBarcodes; }
        }

        /// <summary>
        /// Resets the session.
        /// </summary>
        public void Reset() => Current.Reset();

        /// <summary>
        /// Returns the number of times a barcode was detected.
        /// </summary>
        /// <returns>The number of times the barcode was detected.</returns>
        public int GetCount(Data.Unified.Barcode barcode) => Current.GetCount(barcode);

        /// <summary>
        /// Gets frame number of the currently processed frame.
        /// </summary>
        public long FrameSequenceId
        {
            get { return Current.FrameSequenceId; }
        }

        /// <summary>
        /// Gets the id of the last processed frame.
        /// </summary>
        public int LastProcessedFrameId
        {
            get { return Current.LastProcessedFrameId; }
        }

        internal BarcodeSelectionSessionAbstract Current => implementation
            ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
