// Stand-in for the barcode SDK's unified Selection API types that 006 names but does not hold: IBarcodeSelectionType,
// IBarcodeSelectionStrategy, IBarcodeSelectionListener, BarcodeSelectionFreezeBehavior, BarcodeSelectionTapBehavior
// and BarcodeSelectionBasicOverlayStyle.
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Selection.Capture.Unified
{
    /// <summary>How barcodes get selected (tap or aimer).</summary>
    public interface IBarcodeSelectionType
    {
    }

    /// <summary>How an aimer selection picks a barcode (manual or auto).</summary>
    public interface IBarcodeSelectionStrategy
    {
    }

    /// <summary>What a BarcodeSelection calls as it processes frames (through the binding's listener).</summary>
    public interface IBarcodeSelectionListener
    {
        void OnSelectionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);

        void OnSessionUpdated(BarcodeSelection barcodeSelection, BarcodeSelectionSession session, IFrameData frameData);
    }

    /// <summary>What the camera does once barcodes are selected; the code here names no member.</summary>
    public enum BarcodeSelectionFreezeBehavior
    {
    }

    /// <summary>What a tap on a barcode does, as the binding's BarcodeSelectionTapBehavior names it.</summary>
    public enum BarcodeSelectionTapBehavior
    {
        ToggleSelection,
        RepeatSelection
    }
}

namespace Evsanix.DataCapture.Barcode.Selection.UI.Unified
{
    public enum BarcodeSelectionBasicOverlayStyle
    {
        Frame
    }
}
