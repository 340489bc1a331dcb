/*
 * Renders every MasterDetailPage with the AppCompat renderer, but intercepts each child view as it
 * is added. Through reflection on the child's runtime type, it sets that child's TopPadding
 * property to zero before passing the child to the base layout.
 */
using System.Reflection;
using Android.Content;
using SoldaVex.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;
using MasterDetailPage = Xamarin.Forms.MasterDetailPage;

[assembly: ExportRenderer(typeof(MasterDetailPage), typeof(CustomMasterDetailRenderer))]

namespace SoldaVex.Droid.CustomRenderers
{
    public class CustomMasterDetailRenderer : MasterDetailPageRenderer
    {
        public CustomMasterDetailRenderer(Context context) : base(context)
        {
        }

        public override void AddView(Android.Views.View child)
        {
            child.GetType().GetRuntimeProperty("TopPadding").SetValue(child, 0);
            base.AddView(child);
        }
    }
}
