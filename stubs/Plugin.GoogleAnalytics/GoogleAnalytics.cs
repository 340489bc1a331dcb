// Stand-in for Plugin.GoogleAnalytics' GoogleAnalytics: holds the config, and the tracker that
// InitTracker starts with it. Every hit sent is kept in Hits.
using System.Collections.Generic;
using System.Linq;

namespace Plugin.GoogleAnalytics
{
    public class GoogleAnalytics
    {
        readonly List<Hit> hits = new List<Hit>();

        GoogleAnalytics()
        {
            Tracker = new Tracker(this);
        }

        public static GoogleAnalytics Current { get; } = new GoogleAnalytics();

        public TrackerConfig Config { get; } = new TrackerConfig();

        public Tracker Tracker { get; }

        /// <summary>The hits sent so far, oldest first.</summary>
        public IReadOnlyList<Hit> Hits
        {
            get
            {
                lock (hits)
                {
                    return hits.ToList();
                }
            }
        }

        /// <summary>Starts the tracker with the current Config; hits before this go nowhere.</summary>
        public void InitTracker()
        {
            Tracker.Start(Config.AppName, Config.AppVersion);
        }

        internal void Add(Hit hit)
        {
            lock (hits)
            {
                hits.Add(hit);
            }
        }
    }

    public class TrackerConfig
    {
        public string TrackingId { get; set; }
        public string AppId { get; set; }
        public string AppName { get; set; }
        public string AppVersion { get; set; }
    }
}
