/*
 * Renders every Forms Button and, when the button's text is a single icon glyph, swaps the native
 * button's typeface for an icon font. The font is loaded from the app's assets and chosen by the
 * element's FontFamily.
 */
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SoldaVex.Droid.CustomRenderers;
using Button = Xamarin.Forms.Button;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Button), typeof(IconButtonRenderer))]

namespace SoldaVex.Droid.CustomRenderers
{
    public class IconButtonRenderer : ButtonRenderer
    {
        public IconButtonRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
        {
            base.OnElementChanged(e);

            var label = (Android.Widget.Button)Control;
            var text = label.Text;
            if (text.Length == 0 || text.Length > 1 || text[0] < (char)0xf000)
                return;

            // Families other than these two keep the default typeface. The font file is read from
            // assets again on every element change.
            if (Element.FontFamily == "FontAwesome")
            {
                var font = Typeface.CreateFromAsset(Android.App.Application.Context.ApplicationContext.Assets, "fontawesome-webfont.ttf");
                label.Typeface = font;
            }

            if(Element.FontFamily == "Ionicons")
            {
                var font = Typeface.CreateFromAsset(Android.App.Application.Context.ApplicationContext.Assets, "ionicons.ttf");
                label.Typeface = font;
            }
        }
    }
}
