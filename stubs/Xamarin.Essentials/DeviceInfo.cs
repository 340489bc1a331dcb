// Stand-in for Xamarin.Essentials.DeviceInfo: reads the device stand-in (Android.OS.Build).
using Android.Host;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class DeviceInfo
    {
        public static string Name => HostDevice.DeviceName;
        public static string Model => Build.Model;
        public static string Manufacturer => Build.Manufacturer;
        public static string VersionString => Build.VERSION.Release;
        /// <summary>
        /// Fixed here; Xamarin.Essentials reports Virtual on emulators.
        /// </summary>
        public static DeviceType DeviceType => DeviceType.Physical;
    }

    public enum DeviceType
    {
        Physical = 1
    }
}
