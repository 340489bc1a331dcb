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
        None = 1,
        Internet = 4
    }
}
