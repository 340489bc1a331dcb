// Stand-in for Xamarin.Forms.Svg.Droid.SvgImage: the Android head's init call.
namespace Xamarin.Forms.Svg.Droid
{
    public static class SvgImage
    {
        public static void Init()
        {
        }
    }
}
