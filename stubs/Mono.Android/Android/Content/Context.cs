// Stand-in for android.content.Context.
using System;
using Android.Runtime;

namespace Android.Content
{
    public partial class Context : Java.Lang.Object
    {
        public Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
