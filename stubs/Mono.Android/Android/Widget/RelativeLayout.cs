// Stand-in for android.widget.RelativeLayout: a ViewGroup with no drawing.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public class RelativeLayout : ViewGroup
    {
        protected RelativeLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
