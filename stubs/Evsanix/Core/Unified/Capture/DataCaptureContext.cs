// Stand-in for the barcode SDK's unified DataCaptureContext: joins a frame source and the capture modes, under a licence key.
using System.Threading.Tasks;
using Android.Host;
using Evsanix.DataCapture.Core.Source.Unified;

namespace Evsanix.DataCapture.Core.Capture.Unified
{
    public partial class DataCaptureContext
    {
        private DataCaptureContext()
        {
        }

        /// <summary>The licence key the context was made with.</summary>
        public string LicenseKey { get; private set; }

        /// <summary>
        /// True when the licence key was refused; then no capture mode of this context receives frames.
        /// </summary>
        public bool IsLicenseRefused { get; private set; }

        public IFrameSource FrameSource { get; private set; }

        /// <summary>
        /// The recognition engine is not on this device, so its licence check refuses every key. The
        /// context is still returned, as the SDK does; it records the refusal and logs it.
        /// </summary>
        public static DataCaptureContext ForLicenseKey(string licenseKey)
        {
            var context = new DataCaptureContext();
            context.LicenseKey = licenseKey;
            context.IsLicenseRefused = true;
            HostDevice.WriteLog("E", "DataCaptureContext", "licence refused: no capture mode will receive frames");
            return context;
        }

        public Task SetFrameSourceAsync(IFrameSource frameSource)
        {
            FrameSource = frameSource;
            return Task.CompletedTask;
        }
    }
}
