// Stand-in for the barcode SDK's unified RectangularViewfinder: a rectangular aiming shape, kept with its styles.
namespace Evsanix.DataCapture.Core.UI.Viewfinder.Unified
{
    public class RectangularViewfinder : IViewfinder
    {
        public RectangularViewfinder(RectangularViewfinderStyle style, RectangularViewfinderLineStyle lineStyle)
        {
            Style = style;
            LineStyle = lineStyle;
        }

        public RectangularViewfinderStyle Style { get; }

        public RectangularViewfinderLineStyle LineStyle { get; }
    }
}
