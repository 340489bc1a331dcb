// Stand-in for the barcode SDK's unified PointWithUnit: a point whose coordinates carry their measure unit.
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public struct PointWithUnit
    {
        public PointWithUnit(FloatWithUnit x, FloatWithUnit y)
        {
            X = x;
            Y = y;
        }

        public FloatWithUnit X { get; }

        public FloatWithUnit Y { get; }
    }
}
