// Stand-in for the Android DeviceInfo of Xamarin.Forms: a phone screen in portrait.
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
    internal sealed class AndroidDeviceInfo : DeviceInfo
    {
        const double Density = 2.625;

        public AndroidDeviceInfo()
        {
            CurrentOrientation = DeviceOrientation.Portrait;
        }

        public override Size PixelScreenSize => new Size(1080, 2400);

        public override Size ScaledScreenSize => new Size(1080 / Density, 2400 / Density);

        public override double ScalingFactor => Density;
    }
}
