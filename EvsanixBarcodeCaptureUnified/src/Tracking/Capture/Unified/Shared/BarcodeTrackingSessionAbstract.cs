/*
 * Declares what a tracking session must expose: lists of added and updated barcodes, removals
 * given as ints (the same key type as the TrackedBarcodes dictionary), a frame sequence number and
 * a Reset operation.
 */
using System.Collections.Generic;
using Evsanix.DataCapture.Barcode.Tracking.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Tracking.Capture.Unified.Shared
{
    internal abstract class BarcodeTrackingSessionAbstract
    {
        public abstract IList<TrackedBarcode> AddedTrackedBarcodes { get; }
        public abstract IList<int> RemovedTrackedBarcodes { get; }
        public abstract IList<TrackedBarcode> UpdatedTrackedBarcodes { get; }
        public abstract IDictionary<int, TrackedBarcode> TrackedBarcodes { get; }
        public abstract long FrameSequenceId { get; }

        public abstract void Reset();
    }
}
