// Stand-in for the barcode SDK's unified CameraSettings: the settings a Camera applies.
namespace Evsanix.DataCapture.Core.Source.Unified
{
    public partial class CameraSettings
    {
    }
}
