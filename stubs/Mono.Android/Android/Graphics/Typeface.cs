// Stand-in for android.graphics.Typeface: a font loaded from the app's assets (nothing is drawn).
using System;

namespace Android.Graphics
{
    public class Typeface : Java.Lang.Object
    {
        readonly string assetPath;

        Typeface(string assetPath)
        {
            this.assetPath = assetPath;
        }

        /// <summary>A missing asset fails as on Android: RuntimeException "Font asset not found".</summary>
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path)
        {
            try
            {
                mgr.Open(path).Dispose();
            }
            catch (Exception)
            {
                throw new Java.Lang.RuntimeException("Font asset not found " + path);
            }
            return new Typeface(path);
        }

        public override string ToString() => "Typeface(" + assetPath + ")";
    }
}
