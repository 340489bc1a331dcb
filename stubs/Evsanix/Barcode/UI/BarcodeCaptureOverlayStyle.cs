// Stand-in for the barcode SDK's unified BarcodeCaptureOverlayStyle enum.
namespace Evsanix.DataCapture.Barcode.UI.Unified
{
    public enum BarcodeCaptureOverlayStyle
    {
        Frame
    }
}
