// Stand-in for the barcode SDK's unified RectangularLocationSelection: a rectangle of the frame, kept as it was given.
using Evsanix.DataCapture.Core.Common.Geometry.Unified;

namespace Evsanix.DataCapture.Core.Area.Unified
{
    public class RectangularLocationSelection : ILocationSelection
    {
        private RectangularLocationSelection(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            Width = width;
            HeightToWidthAspectRatio = heightToWidthAspectRatio;
        }

        public FloatWithUnit Width { get; }

        public float HeightToWidthAspectRatio { get; }

        public static RectangularLocationSelection CreateWithWidthAndAspectRatio(FloatWithUnit width, float heightToWidthAspectRatio)
        {
            return new RectangularLocationSelection(width, heightToWidthAspectRatio);
        }
    }
}
