// Stand-in for the barcode SDK's unified IFrameData: a frame handed to capture listeners.
namespace Evsanix.DataCapture.Core.Data.Unified
{
    public interface IFrameData
    {
    }
}
