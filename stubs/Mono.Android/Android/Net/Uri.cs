// Stand-in for android.net.Uri: a parsed uri (scheme://authority/path).
namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly System.Uri uri;

        Uri(string text)
        {
            uri = new System.Uri(text);
        }

        /// <summary>
        /// This throws on any text that System.Uri rejects; Android's Uri.Parse never throws.
        /// </summary>
        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Authority => uri.Authority;

        public string Path => uri.AbsolutePath;

        public override string ToString() => uri.OriginalString;
    }
}
