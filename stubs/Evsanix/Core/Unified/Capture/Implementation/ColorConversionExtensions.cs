// Stand-in for the barcode SDK's unified colour conversions: Xamarin.Forms colours to Android's packed ARGB colours and back.
namespace Evsanix.DataCapture.Core.Capture.Unified.Implementation
{
    public static class ColorConversionExtensions
    {
        /// <summary>
        /// Opaque red (1, 0, 0, 1) becomes 0xFFFF0000.
        /// </summary>
        public static Android.Graphics.Color ToNative(this Xamarin.Forms.Color color)
        {
            var argb = ((int)(color.A * 255) << 24) | ((int)(color.R * 255) << 16) | ((int)(color.G * 255) << 8) | (int)(color.B * 255);
            return new Android.Graphics.Color(argb);
        }

        public static Xamarin.Forms.Color FromNative(this Android.Graphics.Color color)
        {
            var argb = color.ToArgb();
            return Xamarin.Forms.Color.FromRgba((argb >> 16) & 0xFF, (argb >> 8) & 0xFF, argb & 0xFF, (argb >> 24) & 0xFF);
        }
    }
}
