// Stand-in for the barcode SDK's unified CameraSettings: its Factory, which wraps the native settings a capture mode recommends.
using Evsanix.DataCapture.Core.Source.Unified.Shared;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public partial class CameraSettings
    {
        public static CameraSettingsFactory Factory { get; } = new CameraSettingsFactory();
    }
}
