// Stand-in for android.webkit.CookieManager: the web views' cookie store. No web view runs here, so
// there are never cookies to remove; the removal is logged.
using Android.Host;

namespace Android.Webkit
{
    public class CookieManager : Java.Lang.Object
    {
        public static CookieManager Instance { get; } = new CookieManager();

        public void RemoveAllCookies(IValueCallback callback)
        {
            HostDevice.WriteLog("D", "CookieManager", "all cookies removed");
            callback?.OnReceiveValue(null);
        }
    }

    public interface IValueCallback
    {
        void OnReceiveValue(Java.Lang.Object value);
    }
}
