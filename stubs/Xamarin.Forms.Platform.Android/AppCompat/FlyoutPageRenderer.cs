// Stand-in for Xamarin.Forms.Platform.Android.AppCompat.FlyoutPageRenderer (and the obsolete
// MasterDetailPageRenderer): a drawer that adds a container view for the flyout and one for the detail;
// the flyout's container keeps the status bar's height free at its top, the detail's none (a phone).
using System;
using Android.Content;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
    public class FlyoutPageRenderer : global::AndroidX.DrawerLayout.Widget.DrawerLayout, IVisualElementRenderer
    {
        /// <summary>The status bar's height in pixels: 24 dp at the device's density of 2.625.</summary>
        const int StatusBarHeight = 63;

        public FlyoutPageRenderer(Context context) : base(context)
        {
        }

        public VisualElement Element { get; private set; }

        AView IVisualElementRenderer.View => this;

        public void SetElement(VisualElement element)
        {
            var firstElement = Element == null;
            Element = element;
            if (firstElement && element != null)
            {
                AddView(new FlyoutPageContainer(Context));
                AddView(new FlyoutPageContainer(Context) { TopPadding = StatusBarHeight });
            }
        }
    }

    [Obsolete("MasterDetailPageRenderer is obsolete as of version 5.0.0. Please use FlyoutPageRenderer instead.")]
    public class MasterDetailPageRenderer : FlyoutPageRenderer
    {
        public MasterDetailPageRenderer(Context context) : base(context)
        {
        }
    }

    internal class FlyoutPageContainer : FormsViewGroup
    {
        public FlyoutPageContainer(Context context) : base(context)
        {
        }

        public int TopPadding { get; set; }
    }
}
