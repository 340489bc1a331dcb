// Stand-in for java.util.EnumSet and java.util.HashSet's managed peers (passed by handle only).
using System;
using Android.Runtime;

namespace Java.Util
{
    public abstract class EnumSet : Java.Lang.Object
    {
        protected EnumSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class HashSet : Java.Lang.Object
    {
        protected HashSet(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
