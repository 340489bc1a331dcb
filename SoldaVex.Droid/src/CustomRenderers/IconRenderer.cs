/*
 * Renders every Forms Label, and is marked obsolete. When the label's text is a single icon glyph,
 * it replaces the native TextView's typeface with an icon font from the app's assets, chosen by
 * the element's FontFamily.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using SoldaVex.Droid.CustomRenderers;
using TextView = Android.Widget.TextView;

[assembly: ExportRenderer(typeof(Label), typeof(IconRenderer))]

namespace SoldaVex.Droid.CustomRenderers
{
    [Obsolete]
    public class IconRenderer : LabelRenderer
    {
        public IconRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);

            var label = (TextView)Control;
            var text = label.Text;
            if (text.Length == 0 || text.Length > 1 || text[0] < (char)0xf000)
                return;

            // If the family matches neither name, nothing changes. A matching font is loaded again
            // on each element change.
            if (Element.FontFamily == "FontAwesome")
            {
                var font = Typeface.CreateFromAsset(Android.App.Application.Context.ApplicationContext.Assets, "fontawesome-webfont.ttf");
                label.Typeface = font;
            }

            if (Element.FontFamily == "Ionicons")
            {
                var font = Typeface.CreateFromAsset(Android.App.Application.Context.ApplicationContext.Assets, "ionicons.ttf");
                label.Typeface = font;
            }
        }
    }
}
