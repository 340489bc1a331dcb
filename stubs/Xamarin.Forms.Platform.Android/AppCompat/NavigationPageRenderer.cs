// Stand-in for Xamarin.Forms.Platform.Android.AppCompat.NavigationPageRenderer: adds its toolbar view.
using Android.Content;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>
    {
        public NavigationPageRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
        {
            base.OnElementChanged(e);
            if (e.OldElement == null && e.NewElement != null)
            {
                // Only a toolbar is added here, while the Xamarin.Forms renderer also hosts the
                // stack's pages and runs push and pop.
                AddView(new Toolbar(Context));
            }
        }
    }
}
