using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Spark.Capture.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>Holds the state of a SparkScan session.</summary>
    public class SparkScanSession
    {
        private readonly SparkScanSessionAbstract implementation;

        /// <summary>
        /// Wraps the platform session; null is rejected so Current can only throw if that check is
        /// skipped.
        /// </summary>
        internal SparkScanSession(SparkScanSessionAbstract implementation)
        {
            this.implementation = ArgumentValidation.RequireNotNull(implementation, nameof(implementation));
        }

        /// <summary>Returns all barcodes which were recognized the last time <c>onBarcodeScanned</c> was called.</summary>
        public IList<Data.Unified.Barcode> NewlyRecognizedBarcodes => Current.NewlyRecognizedBarcodes;

        /// <summary>Reset the session.</summary>
        public void Reset()
        {
            Current.Reset();
        }

        /// <summary>
        /// Returns the sequence id of the last processed frame.
        /// </summary>
        public long FrameSequenceId => Current.FrameSequenceId;

        internal SparkScanSessionAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
