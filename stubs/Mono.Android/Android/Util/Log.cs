// Stand-in for android.util.Log: writes to the stand-in device's log.
using Android.Host;

namespace Android.Util
{
    public static class Log
    {
        public static int Info(string tag, string msg) { HostDevice.WriteLog("I", tag, msg); return 0; }
        public static int Warn(string tag, string msg) { HostDevice.WriteLog("W", tag, msg); return 0; }
        public static int Error(string tag, string msg) { HostDevice.WriteLog("E", tag, msg); return 0; }
    }
}
