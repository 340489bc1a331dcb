/*
 * Exposes a Java enum with two constants, A and B, to managed code as a sealed wrapper. Every
 * member goes through the one static _members table, which is bound to the Java class name. The
 * two properties read the Java static fields, and ValueOf and Values call the enum's static
 * methods. Each returned local reference is handed to the wrapper built from it. Managed code
 * cannot create a new constant, because the only constructor is internal and wraps an existing
 * Java handle.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data
{
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", DoNotGenerateAcw=true)]
    public sealed class NativeObjectTrackerScenario : global::Java.Lang.Enum
    {
        /// <summary>
        /// Each read fetches the Java static field through JNI again rather than caching a wrapper.
        /// TransferLocalRef gives the returned local reference to the wrapper, so this getter does
        /// not release it.
        /// </summary>
        [global::Android.Runtime.Register ("A")]
        public static global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario A {
            get {
                return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(_members.StaticFields.GetObjectValue ("A.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lookup as A, but against field B. The descriptor after the dot must match the Java
        /// field's type exactly, or the lookup fails.
        /// </summary>
        [global::Android.Runtime.Register ("B")]
        public static global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario B {
            get {
                return Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario>(_members.StaticFields.GetObjectValue ("B.Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Raw JNI handle of the Java class; new hides the base class member of the same name.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports this binding's own Java class and managed type to the Java.Lang.Object base,
        /// rather than those of Java.Lang.Enum.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference, and transfer says what the wrapper does with it.
        /// Instances reach managed code only through the static members below.
        /// </summary>
        internal NativeObjectTrackerScenario (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario ValueOf (string name)
        {
            // The name becomes a Java string local reference that must be freed by hand. The
            // finally block deletes it whether valueOf returns or throws.
            IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                // Java's enum valueOf matches the exact constant name, so "A" yields A, and it
                // throws for a name that matches no constant.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", __args);
                return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
            }
        }

        [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[] Values ()
        {
            // Java's values() returns a new array of the constants in declaration order. GetArray
            // turns it into a managed array of wrappers and takes over the local reference.
            return (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario));
        }

        /// <summary>
        /// Set once when the type initializes. Every property and method above resolves its field
        /// or method through this table.
        /// </summary>
        static readonly JniPeerMembers _members =             new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario", typeof (NativeObjectTrackerScenario));
    }
}
