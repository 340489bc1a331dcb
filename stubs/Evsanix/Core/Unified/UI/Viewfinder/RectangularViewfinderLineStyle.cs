// Stand-in for the barcode SDK's unified RectangularViewfinderLineStyle enum.
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public enum RectangularViewfinderLineStyle
    {
        Bold
    }
}
