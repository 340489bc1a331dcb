/*
 * Wraps the Google Analytics plugin's shared tracker: Init sets tracking id, app name and version
 * from Settings, starts the tracker, then tags it with the user's claims and device name. The
 * other methods forward straight to GoogleAnalytics.Current.Tracker, so Init has to run before
 * them.
 */
using Plugin.GoogleAnalytics;
using Evsanix.DataCapture.Barcode.Data.Unified;
using Xamarin.Essentials;

namespace SoldaVex.Std.Helpers
{
    public static class Analytics
    {
        /// <summary>
        /// Values are the custom-dimension slot numbers sent to the tracker; renumbering one moves
        /// its data to another slot.
        /// </summary>
        public enum Dimension
        {
            JobClassDimension = 1,
            StoreNumberDimension = 2,
            CodeOrGtin = 3,
            Symbology = 4,
            DeviceId = 5
        }

        public static void Init()
        {
            GoogleAnalytics.Current.Config.TrackingId = Settings.GoogleAnalyticsTrackingId;
            GoogleAnalytics.Current.Config.AppId = "YOUR_APP_ID";
            GoogleAnalytics.Current.Config.AppName = "SoldaVex";
            GoogleAnalytics.Current.Config.AppVersion = Settings.AppDisplayVersion;

            GoogleAnalytics.Current.InitTracker();
            // Must follow InitTracker, since SetClaims writes to the tracker that call creates.
            SetClaims();
        }

        private static void SetClaims()
        {
            // Claims are read only once here, so they need to be loaded before Init runs.
            GoogleAnalytics.Current.Tracker.UserId = Settings.Claims.WinAccountName;
            SetCustomDimension(Analytics.Dimension.StoreNumberDimension, Settings.Claims.FacilityNo);
            SetCustomDimension(Analytics.Dimension.JobClassDimension, Settings.Claims.JobClassId);
            SetCustomDimension(Analytics.Dimension.DeviceId, Xamarin.Essentials.DeviceInfo.Name);
        }

        public static void SendView(string view)
        {
            GoogleAnalytics.Current.Tracker.SendView(view);
        }

        public static void SetCustomDimension(Dimension index, string value)
        {
            // The cast gives the slot number, e.g. Dimension.Symbology sends slot 4.
            GoogleAnalytics.Current.Tracker.SetCustomDimension((int)index, value);
        }

        public static void SendEvent(string category, string action)
        {
            GoogleAnalytics.Current.Tracker.SendEvent(category, action);
        }

        public static void SendEvent(string category, string action, string label)
        {
            GoogleAnalytics.Current.Tracker.SendEvent(category, action, label);
        }

        public static void SendEvent(string category, string action, string label, int value)
        {
            GoogleAnalytics.Current.Tracker.SendEvent(category, action, label, value);
        }
    }
}
