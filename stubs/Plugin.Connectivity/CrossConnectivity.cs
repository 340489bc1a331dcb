// Stand-in for Plugin.Connectivity's CrossConnectivity and IConnectivity: reads the device's network state.
using Android.Host;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly IConnectivity current = new ConnectivityImplementation();

        public static IConnectivity Current => current;

        class ConnectivityImplementation : IConnectivity
        {
            /// <summary>
            /// This reads the host's online flag, whereas the plugin queries Android's
            /// ConnectivityManager.
            /// </summary>
            public bool IsConnected => HostDevice.IsOnline;
        }
    }
}

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }
    }
}
