// Stand-in for the barcode SDK's unified RectangularViewfinderStyle enum.
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public enum RectangularViewfinderStyle
    {
        Rounded
    }
}
