// Stand-in for the barcode SDK's unified FloatWithUnit: a value with its measure unit.
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public struct FloatWithUnit
    {
        public FloatWithUnit(float value, MeasureUnit unit)
        {
            Value = value;
            Unit = unit;
        }

        public float Value { get; }

        public MeasureUnit Unit { get; }
    }
}
