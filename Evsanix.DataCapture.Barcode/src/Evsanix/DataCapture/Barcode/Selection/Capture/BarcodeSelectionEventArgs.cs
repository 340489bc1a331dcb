/*
 * Carries the selection, session and optional frame data delivered with a barcode selection
 * callback; each value is set once in the constructor and is read-only afterwards.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using IFrameData = Evsanix.DataCapture.Core.Data.IFrameData;

public class BarcodeSelectionEventArgs : EventArgs
{
    public BarcodeSelection BarcodeSelection { get; }

    public BarcodeSelectionSession Session { get; }

    public IFrameData? FrameData { get; }

    public BarcodeSelectionEventArgs(BarcodeSelection barcodeSelection,
        BarcodeSelectionSession session,
        IFrameData? frameData)
    {
        this.BarcodeSelection = barcodeSelection;
        this.Session = session;
        this.FrameData = frameData;
    }
}
