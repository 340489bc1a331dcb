// Stand-in for androidx.drawerlayout.widget.DrawerLayout: a view group, not drawn.
using Android.Content;

namespace AndroidX.DrawerLayout.Widget
{
    public class DrawerLayout : Android.Views.ViewGroup
    {
        public DrawerLayout(Context context) : base(context)
        {
        }
    }
}
