// Stand-in for androidx.appcompat.widget.Toolbar and ActionMenuView: view groups, not drawn.
using Android.Content;

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }

    public class ActionMenuView : Android.Views.ViewGroup
    {
        public ActionMenuView(Context context) : base(context)
        {
        }
    }
}
