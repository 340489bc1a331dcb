/*
 * Adapts the Java selection listener callbacks into .NET events. Each update callback wraps its
 * arguments in a new BarcodeSelectionEventArgs and raises the matching handler with the stored
 * sender. Observation start and stop callbacks do nothing. IsEmpty reports when neither handler is
 * attached.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Selection.Capture;

using IFrameData = Evsanix.DataCapture.Core.Data.IFrameData;
using static Evsanix.DataCapture.Core.Additions.ArgumentValidation;

internal sealed class BarcodeSelectionListenerImplementor : Java.Lang.Object, IBarcodeSelectionListener
{
    private readonly object sender;

    public EventHandler<BarcodeSelectionEventArgs>? OnSelectionUpdatedHandler;

    public EventHandler<BarcodeSelectionEventArgs>? OnSessionUpdatedHandler;

    public BarcodeSelectionListenerImplementor(object sender)
    {
        // Rejected when null because this object is passed as the sender to every handler.
        this.sender = RequireNotNull(sender, nameof(sender));
    }

    public void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData? frameData)
    {
        // With no handler attached, the null-conditional call skips the invocation and no event
        // args object is built.
        this.OnSelectionUpdatedHandler?.Invoke(this.sender, new BarcodeSelectionEventArgs(barcodeSelection, session, frameData));
    }

    public void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData? frameData)
    {
        this.OnSessionUpdatedHandler?.Invoke(this.sender, new BarcodeSelectionEventArgs(barcodeSelection, session, frameData));
    }

    public void OnObservationStarted(BarcodeSelection barcodeSelection) { }

    public void OnObservationStopped(BarcodeSelection barcodeSelection) { }

    /// <summary>
    /// True only when both handlers are null.
    /// </summary>
    internal static bool IsEmpty(BarcodeSelectionListenerImplementor value)
        => value.OnSelectionUpdatedHandler is null && value.OnSessionUpdatedHandler is null;
}
