// Stand-in for the barcode SDK's unified CameraSettingsFactory: unified CameraSettings for native ones, registered both ways.
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Core.Source.Unified.Shared
{
    public class CameraSettingsFactory
    {
        /// <summary>
        /// New settings registered against the native ones. A null native (what the JNI stand-in
        /// answers) has nothing to register, and the settings are plain.
        /// </summary>
        public CameraSettings Create(Evsanix.DataCapture.Core.Source.CameraSettings nativeSettings)
        {
            var settings = new CameraSettings();
            DependencyRegistry<CameraSettings>.Add(nativeSettings, settings);
            DependencyRegistry<Evsanix.DataCapture.Core.Source.CameraSettings>.Add(settings, nativeSettings);
            return settings;
        }
    }
}
