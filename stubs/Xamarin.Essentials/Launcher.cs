// Stand-in for Xamarin.Essentials.Launcher: the device opens the uri (here: logged and kept in OpenedUris).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.Host;

namespace Xamarin.Essentials
{
    public static class Launcher
    {
        static readonly List<Uri> openedUris = new List<Uri>();

        public static IReadOnlyList<Uri> OpenedUris
        {
            get
            {
                lock (openedUris)
                {
                    return openedUris.ToList();
                }
            }
        }

        public static Task OpenAsync(Uri uri)
        {
            if (uri == null)
            {
                throw new ArgumentNullException(nameof(uri));
            }
            lock (openedUris)
            {
                openedUris.Add(uri);
            }
            HostDevice.WriteLog("I", "Launcher", "open " + uri);
            return Task.CompletedTask;
        }
    }
}
