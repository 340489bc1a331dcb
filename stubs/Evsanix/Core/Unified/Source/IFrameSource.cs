// Stand-in for the barcode SDK's unified IFrameSource: what a DataCaptureContext takes its frames from.
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public interface IFrameSource
    {
    }
}
