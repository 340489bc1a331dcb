// Stand-in for the barcode SDK's unified Camera: the device's camera as a frame source. It keeps its torch and on/off state; it delivers no frames.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Evsanix.DataCapture.Core.Source.Unified
{
    public partial class Camera : IFrameSource
    {
        private static readonly Dictionary<CameraPosition, Camera> cameras = new Dictionary<CameraPosition, Camera>();

        private Camera()
        {
        }

        /// <summary>
        /// One camera per position, the same instance on every call.
        /// </summary>
        public static Camera GetCamera(CameraPosition position)
        {
            lock (cameras)
            {
                if (!cameras.TryGetValue(position, out var camera))
                {
                    camera = new Camera();
                    cameras[position] = camera;
                }
                return camera;
            }
        }

        public TorchState DesiredTorchState { get; set; } = TorchState.Off;

        public FrameSourceState CurrentState { get; private set; } = FrameSourceState.Off;

        /// <summary>
        /// The camera delivers no frames, so the settings have nothing to act on.
        /// </summary>
        public Task ApplySettingsAsync(CameraSettings settings)
        {
            return Task.CompletedTask;
        }

        public Task<bool> SwitchToDesiredStateAsync(FrameSourceState state)
        {
            CurrentState = state;
            return Task.FromResult(true);
        }
    }
}
