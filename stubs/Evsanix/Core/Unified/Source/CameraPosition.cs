// Stand-in for the barcode SDK's unified CameraPosition enum.
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public enum CameraPosition
    {
        WorldFacing
    }
}
