// Stand-in for android.content.res.AssetManager: the app's assets, read from the device's assets folder.
using System.IO;
using Android.Host;

namespace Android.Content.Res
{
    public class AssetManager : Java.Lang.Object
    {
        /// <summary>Opens an asset; a missing one fails as on Android (Java.IO.FileNotFoundException).</summary>
        public Stream Open(string fileName)
        {
            var path = Path.Combine(HostDevice.AssetsDirectory, fileName);
            if (!File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return File.OpenRead(path);
        }
    }
}
