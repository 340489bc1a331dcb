// Stand-in for Xamarin.Forms.Svg's XAML markup extension, written {svg:SvgImage Source='file.svg'}.
using System;
using Xamarin.Forms.Xaml;

namespace Xamarin.Forms.Svg
{
    [ContentProperty(nameof(Source))]
    public class SvgImageExtension : IMarkupExtension<ImageSource>
    {
        public string Source { get; set; }

        public ImageSource ProvideValue(IServiceProvider serviceProvider)
        {
            return new SvgImageSource { Source = Source };
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider)
        {
            return ProvideValue(serviceProvider);
        }
    }
}
