// Stand-in for Java.Interop.JniObjectReference, JniArgumentValue, JniType and IJavaPeerable.
// There is no JVM: a new reference is a fresh number, never a Java object.
using System;
using System.Threading;

namespace Java.Interop
{
    public interface IJavaPeerable
    {
    }

    public struct JniObjectReference
    {
        static long lastHandle = 0x1000;

        public JniObjectReference(IntPtr handle)
        {
            Handle = handle;
        }

        public IntPtr Handle { get; }

        /// <summary>A reference to a newly made Java object (or class): a number not handed out before.</summary>
        public static JniObjectReference NewReference()
        {
            return new JniObjectReference(new IntPtr(Interlocked.Add(ref lastHandle, 8)));
        }
    }

    /// <summary>An argument of a Java call; with no JVM to read it, it carries nothing.</summary>
    public struct JniArgumentValue
    {
        public JniArgumentValue(bool value)
        {
        }

        public JniArgumentValue(int value)
        {
        }

        public JniArgumentValue(IntPtr value)
        {
        }
    }

    public sealed class JniType
    {
        public JniType()
        {
            PeerReference = JniObjectReference.NewReference();
        }

        public JniObjectReference PeerReference { get; }
    }
}
