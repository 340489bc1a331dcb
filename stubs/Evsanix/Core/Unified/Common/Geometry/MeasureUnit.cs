// Stand-in for the barcode SDK's unified MeasureUnit enum.
namespace Evsanix.DataCapture.Core.Common.Geometry.Unified
{
    public enum MeasureUnit
    {
        Fraction
    }
}
