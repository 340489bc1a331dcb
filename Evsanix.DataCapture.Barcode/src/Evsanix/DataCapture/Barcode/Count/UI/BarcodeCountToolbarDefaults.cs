/*
 * Lets .NET code read a Java class's default toolbar texts: each of the twelve public methods
 * takes an Android Context, passes its JNI handle to the Java method of the same name and converts
 * the returned Java string into a managed string. Every member works through the static _members
 * table, which binds this wrapper to the Java class and resolves methods by a "name.signature"
 * key. A Java instance has to exist before any text method runs, since each one invokes on this;
 * either the public constructor or the internal handle-wrapping one provides it. The managed side
 * keeps no state besides the object handle, so the methods can be called in any order.
 */
#nullable enable

using System;
using System.ComponentModel;
using Android.Runtime;
using Evsanix.DataCapture.Barcode.Count.UI;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
    /// <summary>
    /// Register ties this type to the Java class path given here. DoNotGenerateAcw tells the
    /// Android build not to emit a Java callable wrapper, because the Java class already exists and
    /// this type only mirrors it.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarDefaults", DoNotGenerateAcw = true)]
    public sealed class BarcodeCountToolbarDefaults : global::Java.Lang.Object
    {
        /// <summary>
        /// Hands the runtime the member table that all instances share, so method lookups are built
        /// once for the class instead of once per object.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override unsafe global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
        /// managed type this wrapper stands for. The base compares them with the runtime type when
        /// it chooses between virtual and non-virtual Java calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Built once, when the type is first used. The class path must match the Register
        /// attribute exactly, or the Java class and its methods cannot be resolved and every call
        /// fails at run time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountToolbarDefaults", typeof (BarcodeCountToolbarDefaults));

        /// <summary>
        /// Raw JNI handle of the Java class, for code in this assembly that needs the class itself
        /// rather than an instance. It reads the same table as ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value decides whether this wrapper
        /// takes over the given reference or leaves it with the caller.
        /// </summary>
        internal BarcodeCountToolbarDefaults (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The "()V" signature selects the Java constructor that takes no parameters and returns
        /// nothing.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe BarcodeCountToolbarDefaults () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means the runtime has already attached this wrapper to a Java
            // object. Returning here keeps that object instead of creating a second Java instance.
            if (Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for GetType() without running its constructor yet, so the
            // Java side matches this object's actual managed type.
            global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // The handle must be attached before FinishCreateInstance, which runs the Java
            // constructor on this object. TransferLocalRef lets the wrapper take over the local
            // reference and keep the object beyond the current JNI frame.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the no-argument Java constructor. The text methods can be used only after this
            // call returns.
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// The signature "(Landroid/content/Context;)Ljava/lang/String;" reads as one
        /// android.content.Context parameter with a java.lang.String result. Every text method in
        /// this class uses this same signature.
        /// </summary>
        [global::Android.Runtime.Register ("audioButtonContentDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string AudioButtonContentDescription (global::Android.Content.Context context)
        {
            try {
                // One stack slot is reserved because the Java signature has one parameter. Stack
                // memory disappears when the method returns, so the argument array needs no
                // cleanup.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                // A null context is sent as a zero handle, which reaches Java as null. Otherwise
                // the Context's own JNI handle is passed.
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // A non-virtual call runs the Java class's own implementation directly. The key
                // joins the Java method name and its signature with a dot, and it must match the
                // Register attribute above.
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("audioButtonContentDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                // TransferLocalRef lets GetString release the Java string's local reference once
                // the managed string is produced, so repeated calls do not pile up local
                // references.
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps context reachable until the Java call has finished, so the garbage
                // collector cannot finalize it while Java still uses its handle. Because this sits
                // in finally, it also holds when the call throws.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Follows the same call path as AudioButtonContentDescription. Only the Java method name
        /// differs, and it appears in both the attribute and the lookup key, so the two must change
        /// together.
        /// </summary>
        [global::Android.Runtime.Register ("audioOffButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string AudioOffButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("audioOffButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Shares no managed state with AudioOffButtonText. Each result comes from its own Java
        /// call on this object.
        /// </summary>
        [global::Android.Runtime.Register ("audioOnButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string AudioOnButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("audioOnButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Every call crosses JNI again and returns a new managed string. A caller that needs the
        /// text many times can keep the returned value instead of calling repeatedly.
        /// </summary>
        [global::Android.Runtime.Register ("colorSchemeButtonContentDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string ColorSchemeButtonContentDescription (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("colorSchemeButtonContentDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("colorSchemeOffButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string ColorSchemeOffButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("colorSchemeOffButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// The Context is only passed through. This wrapper neither stores it nor checks it, so
        /// what it resolves against is decided on the Java side.
        /// </summary>
        [global::Android.Runtime.Register ("colorSchemeOnButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string ColorSchemeOnButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("colorSchemeOnButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("strapModeButtonContentDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string StrapModeButtonContentDescription (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("strapModeButtonContentDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("strapModeOffButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string StrapModeOffButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("strapModeOffButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Like the other text methods, this one passes exactly one argument, and the stackalloc
        /// size has to match the parameter count in the signature.
        /// </summary>
        [global::Android.Runtime.Register ("strapModeOnButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string StrapModeOnButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("strapModeOnButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("vibrationButtonContentDescription", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string VibrationButtonContentDescription (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("vibrationButtonContentDescription.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        [global::Android.Runtime.Register ("vibrationOffButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string VibrationOffButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("vibrationOffButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Last of the text methods. Adding another one means copying this pattern with a new Java
        /// name in both the Register attribute and the lookup key.
        /// </summary>
        [global::Android.Runtime.Register ("vibrationOnButtonText", "(Landroid/content/Context;)Ljava/lang/String;", "")]
        public unsafe string VibrationOnButtonText (global::Android.Content.Context context)
        {
            try {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
                __args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("vibrationOnButtonText.(Landroid/content/Context;)Ljava/lang/String;", this, __args);
                return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (context);
            }
        }
    }
}
