// Stand-in for the barcode SDK's unified ILocationSelection: the part of the frame a capture mode reads codes from.
namespace Evsanix.DataCapture.Core.Area.Unified
{
    public interface ILocationSelection
    {
    }
}
