// Stand-in for the barcode SDK's unified FrameSourceState enum.
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum FrameSourceState
    {
        Off,
        On
    }
}
