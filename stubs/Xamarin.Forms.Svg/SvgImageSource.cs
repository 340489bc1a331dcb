// Stand-in for Xamarin.Forms.Svg's SvgImageSource: an image source whose stream is the embedded SVG
// resource (name ending with Source) of a registered assembly. Nothing rasterises it here.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Xamarin.Forms.Svg
{
    public class SvgImageSource : StreamImageSource
    {
        static readonly List<Assembly> assemblies = new List<Assembly>();

        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(nameof(Source), typeof(string), typeof(SvgImageSource), null, propertyChanged: OnSourcePropertyChanged);

        public static readonly BindableProperty WidthProperty =
            BindableProperty.Create("Width", typeof(double), typeof(SvgImageSource), 0d);

        public static readonly BindableProperty HeightProperty =
            BindableProperty.Create("Height", typeof(double), typeof(SvgImageSource), 0d);

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        /// <summary>Registers the assembly whose embedded resources hold the SVG files (default: the caller's).</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RegisterAssembly(Assembly typeHavingResource = null)
        {
            var assembly = typeHavingResource ?? Assembly.GetCallingAssembly();
            lock (assemblies)
            {
                if (!assemblies.Contains(assembly))
                {
                    assemblies.Add(assembly);
                }
            }
        }

        /// <summary>Opens the embedded resource named like the file, searched in the registered assemblies.</summary>
        public Stream OpenResource()
        {
            var file = Source;
            lock (assemblies)
            {
                foreach (var assembly in assemblies)
                {
                    var name = assembly.GetManifestResourceNames()
                        .FirstOrDefault(n => n == file || n.EndsWith("." + file, StringComparison.Ordinal));
                    if (name != null)
                    {
                        return assembly.GetManifestResourceStream(name);
                    }
                }
            }
            throw new FileNotFoundException($"No embedded resource ending with '{file}' in the registered assemblies.", file);
        }

        static void OnSourcePropertyChanged(BindableObject bindable, object oldValue, object newValue)
        {
            var source = (SvgImageSource)bindable;
            source.Stream = newValue == null ? null : (token => Task.FromResult(source.OpenResource()));
        }
    }
}
