// Stand-in for android.app.Application: the app's own context, there from the process start.
namespace Android.App
{
    public class Application : Android.Content.Context
    {
        static readonly Application instance = new Application();

        /// <summary>The application context (Android's Application.Context).</summary>
        public static Android.Content.Context Context => instance;
    }
}
