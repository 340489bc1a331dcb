// Stand-in for Microsoft.AppCenter.Analytics.Analytics: events go to the device log and to
// TrackedEvents, but only once this service was passed to AppCenter.Start (else they are dropped).
using System.Collections.Generic;
using System.Linq;
using Android.Host;

namespace Microsoft.AppCenter.Analytics
{
    public static class Analytics
    {
        static readonly List<TrackedEvent> trackedEvents = new List<TrackedEvent>();

        public static IReadOnlyList<TrackedEvent> TrackedEvents
        {
            get
            {
                lock (trackedEvents)
                {
                    return trackedEvents.ToList();
                }
            }
        }

        /// <summary>
        /// Unlike the App Center SDK, which sends events to the App Center service, this stub only
        /// keeps them in TrackedEvents and logs them.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.IsStarted(typeof(Analytics)))
            {
                return;
            }

            var copy = properties == null ? new Dictionary<string, string>() : new Dictionary<string, string>(properties);
            lock (trackedEvents)
            {
                trackedEvents.Add(new TrackedEvent(name, copy));
            }
            HostDevice.WriteLog("I", "AppCenterAnalytics", $"{name} {{{string.Join(", ", copy.Select(p => p.Key + "=" + p.Value))}}}");
        }

        public class TrackedEvent
        {
            public TrackedEvent(string name, IReadOnlyDictionary<string, string> properties)
            {
                Name = name;
                Properties = properties;
            }

            public string Name { get; }
            public IReadOnlyDictionary<string, string> Properties { get; }
        }
    }
}
