// Stand-in for Android.Runtime.IJavaObject, XAPeerMembers and JNINativeWrapper.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }

    public class XAPeerMembers : JniPeerMembers
    {
        public XAPeerMembers(string jniPeerTypeName, Type managedPeerType) : base(jniPeerTypeName, managedPeerType)
        {
        }
    }

    public static class JNINativeWrapper
    {
        /// <summary>The delegate Java would call for a native method; with no JVM nothing calls it, so it is returned as is.</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            return dlg;
        }
    }
}
