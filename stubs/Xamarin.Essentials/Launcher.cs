// Stand-in for Xamarin.Essentials.Launcher: the device opens the uri (here: logged).
using System;
using System.Threading.Tasks;
using Android.Host;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        public static Task OpenAsync(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            HostDevice.WriteLog("I", "Launcher", "open " + uri);
            return Task.CompletedTask;
        }
    }
}
