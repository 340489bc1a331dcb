// Stand-in for the barcode SDK's unified TorchState enum.
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum TorchState
    {
        Off,
        On
    }
}
