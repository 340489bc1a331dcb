// Stand-in for Xamarin.Forms.Forms (Android): Init sets up a headless platform on the device stand-in.
using Android.Content;
using Android.OS;
using Android.Util;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Platform.Android;

namespace Xamarin.Forms
{
    public static class Forms
    {
        static bool logListening;

        public static Context Context { get; private set; }

        public static void Init(Context activity, Bundle bundle)
        {
            Context = activity;

            Device.PlatformServices = new AndroidPlatformServices(activity);
            Device.Info = new AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            Device.SetFlowDirection(FlowDirection.LeftToRight);

            if (!logListening)
            {
                logListening = true;
                Internals.Log.Listeners.Add(new DelegateLogListener((category, message) => Android.Util.Log.Warn(category, message)));
            }

            DependencyService.Register<ISystemResourcesProvider, ResourcesProvider>();
            DependencyService.Register<IDeserializer, Deserializer>();

            // Finds the [assembly: ExportRenderer] and ExportEffect attributes of the loaded assemblies,
            // and their [assembly: Dependency] attributes.
            Internals.Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
        }
    }
}
