// Stand-in for the barcode SDK's unified IDataCaptureMode: a capture mode a DataCaptureContext runs.
namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public interface IDataCaptureMode
    {
    }
}
