/*
 * Event data for the SessionUpdated and SelectionUpdated events of BarcodeSelection: the mode that
 * raised the event, its session, and the frame data, which may be null. The constructor stores all
 * three as given, without null checks.
 */
using System;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Evsanix.DataCapture.Barcode.Selection.Feedback.Unified;
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    public class BarcodeSelectionEventArgs : EventArgs
    {
        public BarcodeSelection BarcodeSelection { get; }

        public BarcodeSelectionSession Session { get; }

        public IFrameData? FrameData { get; }

        public BarcodeSelectionEventArgs(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData? frameData)
        {
            BarcodeSelection = barcodeSelection;
            Session = session;
            FrameData = frameData;
        }
    }
}
