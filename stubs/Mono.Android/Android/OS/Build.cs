// Stand-in for android.os.Build: reads the stand-in device.
using Android.Host;

namespace Android.OS
{
    public static class Build
    {
        public static string Manufacturer => HostDevice.Manufacturer;
        public static string Model => HostDevice.Model;

        public static class VERSION
        {
            public static string Release => HostDevice.OsVersion;
        }
    }
}
