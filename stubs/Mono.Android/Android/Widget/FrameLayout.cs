// Stand-in for android.widget.FrameLayout: a ViewGroup with no drawing.
using System;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    public class FrameLayout : ViewGroup
    {
        protected FrameLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
