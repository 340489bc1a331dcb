// Stand-in for Plugin.DeviceInfo's CrossDeviceInfo and IDeviceInfo: reads Android.OS.Build.
using Plugin.DeviceInfo.Abstractions;

namespace Plugin.DeviceInfo
{
    public static class CrossDeviceInfo
    {
        static readonly IDeviceInfo current = new DeviceInfoImplementation();

        public static IDeviceInfo Current => current;

        class DeviceInfoImplementation : IDeviceInfo
        {
            public string Manufacturer => Android.OS.Build.Manufacturer;
        }
    }
}

namespace Plugin.DeviceInfo.Abstractions
{
    public interface IDeviceInfo
    {
        string Manufacturer { get; }
    }
}
