/*
 * Renders every NavigationPage and follows its toolbar hierarchy through layout callbacks. When a
 * Toolbar child is added, it is stored and watched for its own children. When that toolbar gains
 * an ActionMenuView, the menu view is stored and watched in turn.
 */
using Android.Content;
using Android.Views;
using SoldaVex.Droid.CustomRenderers;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using Toolbar = AndroidX.AppCompat.Widget.Toolbar;
using ActionMenuView = AndroidX.AppCompat.Widget.ActionMenuView;

[assembly: ExportRenderer(typeof(NavigationPage), typeof(ToolbarRenderer))]

namespace SoldaVex.Droid.CustomRenderers
{
    public class ToolbarRenderer : NavigationPageRenderer
    {
        Toolbar toolbar;
        ActionMenuView actionMenuView;

        public ToolbarRenderer(Context context) : base(context)
        {
        }        


        public override void OnViewAdded(global::Android.Views.View child)
        {
            base.OnViewAdded(child);
            

            // Compares exact runtime types, so subclasses of Toolbar do not match. A later
            // matching child replaces the stored field.
            if (child.GetType() == typeof(Toolbar))
            {
                toolbar = (Toolbar)child;
                toolbar.ChildViewAdded += Toolbar_ChildViewAdded;
            }
        }

        private void Toolbar_ChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {            
            // Uses the same exact-type rule. The handler runs for every child the toolbar gains.
            if (e.Child.GetType() == typeof(ActionMenuView))
            {               
                actionMenuView = (ActionMenuView)e.Child;
                actionMenuView.ChildViewAdded += ActionMenuView_ChildViewAdded;
            }
            
        }

        private void ActionMenuView_ChildViewAdded(object sender, ViewGroup.ChildViewAddedEventArgs e)
        {
            var isTextView = e.Child.GetType() == typeof(ActionMenuView);
        }
    }
}
