// Stand-in for Xamarin.Essentials.Connectivity: reads the device's network state.
using Android.Host;

namespace Xamarin.Essentials
{
    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => HostDevice.IsOnline ? NetworkAccess.Internet : NetworkAccess.None;
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }
}
