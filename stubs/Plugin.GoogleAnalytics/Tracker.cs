// Stand-in for Plugin.GoogleAnalytics' tracker: sends screen views and events, each carrying the
// user id and the custom dimensions set so far, to the device log (tag GoogleAnalytics).
using System.Collections.Generic;
using System.Linq;
using Android.Host;

namespace Plugin.GoogleAnalytics
{
    public class Tracker
    {
        readonly GoogleAnalytics owner;
        readonly Dictionary<int, string> dimensions = new Dictionary<int, string>();

        internal Tracker(GoogleAnalytics owner)
        {
            this.owner = owner;
        }

        public string UserId { get; set; }

        public bool IsStarted { get; private set; }

        internal void Start(string appName, string appVersion)
        {
            IsStarted = true;
            HostDevice.WriteLog("I", "GoogleAnalytics", $"tracker started for {appName} {appVersion}");
        }

        public void SetCustomDimension(int index, string value)
        {
            lock (dimensions)
            {
                dimensions[index] = value;
            }
        }

        public void SendView(string screenName)
        {
            Send(new Hit("screenview", screenName, null, null, null, 0));
        }

        public void SendEvent(string category, string action, string label = null, long value = 0)
        {
            Send(new Hit("event", null, category, action, label, value));
        }

        void Send(Hit hit)
        {
            if (!IsStarted)
            {
                return;
            }

            hit.UserId = UserId;
            lock (dimensions)
            {
                hit.CustomDimensions = new Dictionary<int, string>(dimensions);
            }
            owner.Add(hit);

            var what = hit.Type == "screenview" ? hit.ScreenName : $"{hit.Category}/{hit.Action}/{hit.Label}/{hit.Value}";
            var cds = string.Join(", ", hit.CustomDimensions.OrderBy(d => d.Key).Select(d => $"cd{d.Key}={d.Value}"));
            // The hit only goes to the device log; the plugin sends hits to the Google Analytics
            // service.
            HostDevice.WriteLog("I", "GoogleAnalytics", $"{hit.Type} {what} uid={hit.UserId} {{{cds}}}");
        }
    }

    /// <summary>One hit as sent: a screen view or an event.</summary>
    public class Hit
    {
        internal Hit(string type, string screenName, string category, string action, string label, long value)
        {
            Type = type;
            ScreenName = screenName;
            Category = category;
            Action = action;
            Label = label;
            Value = value;
        }

        public string Type { get; }
        public string ScreenName { get; }
        public string Category { get; }
        public string Action { get; }
        public string Label { get; }
        public long Value { get; }
        public string UserId { get; internal set; }
        public IReadOnlyDictionary<int, string> CustomDimensions { get; internal set; }
    }
}
