/*
 * Lets .NET code create and hold a Java FrameLayout subclass through JNI. Each public constructor
 * matches one Java constructor signature. It returns early when a handle already exists, then
 * packs its arguments into a stack-allocated JNI argument array. Next it has the Java side produce
 * the object, takes the returned local reference with SetHandle, and completes construction with
 * FinishCreateInstance. The internal constructor instead wraps a Java object that already exists.
 * All members share one static peer-members table for their JNI lookups.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout", DoNotGenerateAcw = true)]
    public sealed class SparkScanCoordinatorLayout : FrameLayout
    {
        /// <summary>
        /// Peer-members table keyed by the Java class name. Every constructor lookup in this class
        /// goes through it, so the name must match the Register attribute exactly.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/spark/ui/SparkScanCoordinatorLayout",
            typeof(SparkScanCoordinatorLayout));

        /// <summary>
        /// Raw JNI handle of the Java class, read through the shared peer-members table.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object. The transfer value decides how this wrapper treats the
        /// reference it is given.
        /// </summary>
        internal SparkScanCoordinatorLayout(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SparkScanCoordinatorLayout(Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;)V";

            // A non-zero handle means the Java object was already created for this instance, so
            // the constructor returns without creating a second one.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null context is passed to Java as a null reference (IntPtr.Zero) rather than
                // rejected here.
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                // StartCreateInstance obtains the Java object as a local reference, SetHandle
                // binds it to this wrapper, and FinishCreateInstance completes construction
                // against that handle. The handle must be set before FinishCreateInstance, so
                // these three calls must keep this order.
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // Only the raw handle went into the argument array, so the managed context is kept
                // reachable until the JNI calls have finished.
                GC.KeepAlive(context);
            }
        }

        /// <summary>
        /// Constructor used with XML attributes. A null attrs is passed on as a null reference, the
        /// same way as a null context.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SparkScanCoordinatorLayout(Context context, IAttributeSet attrs)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";

            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[2];
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                arguments[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }

        /// <summary>
        /// Adds a style attribute resource id, which is passed to Java as a plain int with no
        /// handle.
        /// </summary>
        [Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SparkScanCoordinatorLayout(Context context, IAttributeSet attrs, int defStyleAttr)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";

            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[3];
                arguments[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
                arguments[1] = new JniArgumentValue(attrs == null ? IntPtr.Zero : attrs.Handle);
                arguments[2] = new JniArgumentValue(defStyleAttr);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // defStyleAttr is a value type with no handle, so only the two object arguments
                // need to be kept alive.
                GC.KeepAlive(context);
                GC.KeepAlive(attrs);
            }
        }
    }
}
