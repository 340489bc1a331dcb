// Stand-in for Xamarin.Essentials.VersionTracking: the installed app's version. There is no
// package manifest here, so the run names it in APP_VERSION; without it, the version the app's
// build declares (4.15.0, its Settings.AppVersion) is taken.
using System;

namespace Xamarin.Essentials
{
    public static class VersionTracking
    {
        const string DefaultVersion = "4.15.0";

        public static string CurrentVersion
        {
            get
            {
                var version = Environment.GetEnvironmentVariable("APP_VERSION");
                return string.IsNullOrWhiteSpace(version) ? DefaultVersion : version;
            }
        }
    }
}
