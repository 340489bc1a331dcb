// Stand-in for android.content.pm.PackageManager: resolves the content providers installed on the device.
using System;
using Android.Host;

namespace Android.Content.PM
{
    public class PackageManager : Java.Lang.Object
    {
        /// <summary>The provider with this authority, or null when none is installed.</summary>
        public ProviderInfo ResolveContentProvider(string authority, PackageInfoFlags flags)
        {
            return HostDevice.HasProvider(authority) ? new ProviderInfo { Authority = authority } : null;
        }
    }

    public class ProviderInfo : Java.Lang.Object
    {
        public string Authority { get; set; }
    }

    [Flags]
    public enum PackageInfoFlags
    {
        None = 0
    }
}
