// Stand-in for the barcode SDK's unified IDataCaptureOverlay: what a DataCaptureView shows over its preview.
namespace Evsanix.DataCapture.Core.UI.Overlay.Unified
{
    public interface IDataCaptureOverlay
    {
    }
}
