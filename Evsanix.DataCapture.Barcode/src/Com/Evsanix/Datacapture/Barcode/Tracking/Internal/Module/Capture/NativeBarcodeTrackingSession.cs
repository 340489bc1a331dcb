/*
 * Binds the Java class NativeBarcodeTrackingSession to .NET so managed code can read a tracking
 * session's barcode collections, frame sequence id and JSON form, and so a managed subclass can
 * take the Java type's place. Calls run in two directions. The Invoker sends each abstract member
 * from .NET into Java over JNI and wraps the returned references. Each static n_ callback takes a
 * call from Java, finds the managed peer and runs its override. The method name and JNI signature
 * in each Register attribute must match the Invoker's __id string and the Java method, or the
 * lookup for that member fails.
 */
using System;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data;
using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is built for this type, because the Java
    /// class already exists. The attribute maps handles of that JNI class name to this managed
    /// type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeTrackingSession : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']"
        [Register("reset", "()V", "GetResetHandler")]
        public abstract void Reset();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='toJson' and count(parameter)=0]"
        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getAddedTrackedBarcodes' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes { [Register("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getFrameSeqIdAndroid' and count(parameter)=0]"
        public abstract long FrameSeqIdAndroid { [Register("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getRemovedTrackedBarcodes' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodes { [Register("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getTrackedBarcodes' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes { [Register("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUnscannedTrackedBarcodes' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UnscannedTrackedBarcodes { [Register("getUnscannedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUnscannedTrackedBarcodesHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/method[@name='getUpdatedTrackedBarcodes' and count(parameter)=0]"
        public abstract global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes { [Register("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")] get; }

        /// <summary>
        /// Hides the inherited class_ref with this type's JNI class handle. The handle is read from
        /// the shared peer-member cache rather than looked up again.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Holds the JNI class lookup and method-ID cache for this Java class, keyed by its JNI
        /// name. The constructor below uses it, and the name must match the Register attribute
        /// exactly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2213:Disposable fields should be disposed", Justification = "Disposed in Dispose(bool) method - https://github.com/xamarin/java.interop/blob/main/tests/generator-Tests/expected/java-interop-mini-sample/Com.Xamarin.Interop/ApiPackageName.cs#L1011-L1025")]
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSession));

        /// <summary>
        /// Gives the runtime this type's member cache, so instance calls made through this binding
        /// are resolved against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// describes. The runtime compares them with an instance's actual type when it chooses how
        /// to dispatch a call.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. Transfer says whether the wrapper
        /// takes over the given reference or only borrows it.
        /// </summary>
        protected NativeBarcodeTrackingSession (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Holds the connector delegate once it is built, so every later request reuses it.
        /// </summary>
        static Delegate cb_getAddedTrackedBarcodes;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on AddedTrackedBarcodes. The runtime asks for it when a
        /// managed subclass overrides that getter, to get the native callback it registers with the
        /// Java class.
        /// </summary>
        static Delegate GetGetAddedTrackedBarcodesHandler ()
        {
            // The first call builds the wrapped delegate and later calls return the same one.
            // Keeping it in a static field stops it being garbage collected while Java can still
            // call it.
            if (cb_getAddedTrackedBarcodes == null)
                cb_getAddedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddedTrackedBarcodes);
            return cb_getAddedTrackedBarcodes;
        }

        /// <summary>
        /// Runs when Java calls getAddedTrackedBarcodes on an object whose peer is a managed
        /// subclass.
        /// </summary>
        static IntPtr n_GetAddedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this-reference belongs to the JNI call frame. The lookup
            // finds the managed peer without taking ownership of that handle.
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed list into a local JNI reference that Java receives as the
            // return value. Local references are released when the native call returns.
            return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.AddedTrackedBarcodes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for FrameSeqIdAndroid once it is built, in the same way as the other
        /// handlers.
        /// </summary>
        static Delegate cb_getFrameSeqIdAndroid;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on FrameSeqIdAndroid. It uses the _JniMarshal_PP_J shape
        /// because the Java getter returns a long.
        /// </summary>
        static Delegate GetGetFrameSeqIdAndroidHandler ()
        {
            if (cb_getFrameSeqIdAndroid == null)
                cb_getFrameSeqIdAndroid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetFrameSeqIdAndroid);
            return cb_getFrameSeqIdAndroid;
        }

        /// <summary>
        /// A long maps to the JNI J type and is passed back by value, so no handle is created here.
        /// </summary>
        static long n_GetFrameSeqIdAndroid (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.FrameSeqIdAndroid;
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for RemovedTrackedBarcodes once it is built.
        /// </summary>
        static Delegate cb_getRemovedTrackedBarcodes;
#pragma warning disable 0169
        static Delegate GetGetRemovedTrackedBarcodesHandler ()
        {
            if (cb_getRemovedTrackedBarcodes == null)
                cb_getRemovedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRemovedTrackedBarcodes);
            return cb_getRemovedTrackedBarcodes;
        }

        /// <summary>
        /// Removed entries come back as Java Integer objects rather than NativeTrackedBarcode
        /// values, so this list's element type differs from the added, unscanned and updated lists.
        /// </summary>
        static IntPtr n_GetRemovedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The conversion is typed on Java.Lang.Integer to match the abstract property's
            // element type.
            return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.RemovedTrackedBarcodes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for TrackedBarcodes once it is built.
        /// </summary>
        static Delegate cb_getTrackedBarcodes;
#pragma warning disable 0169
        static Delegate GetGetTrackedBarcodesHandler ()
        {
            if (cb_getTrackedBarcodes == null)
                cb_getTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTrackedBarcodes);
            return cb_getTrackedBarcodes;
        }

        /// <summary>
        /// Runs when Java asks a managed subclass for its map of tracked barcodes.
        /// </summary>
        static IntPtr n_GetTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JavaDictionary converts the IDictionary into a Java map handle. Its key type is Java
            // Integer, the same type as the entries in RemovedTrackedBarcodes.
            return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.TrackedBarcodes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for UnscannedTrackedBarcodes once it is built.
        /// </summary>
        static Delegate cb_getUnscannedTrackedBarcodes;
#pragma warning disable 0169
        static Delegate GetGetUnscannedTrackedBarcodesHandler ()
        {
            if (cb_getUnscannedTrackedBarcodes == null)
                cb_getUnscannedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUnscannedTrackedBarcodes);
            return cb_getUnscannedTrackedBarcodes;
        }

        /// <summary>
        /// Converts the same way as the added and updated lists, typed on NativeTrackedBarcode.
        /// </summary>
        static IntPtr n_GetUnscannedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.UnscannedTrackedBarcodes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for UpdatedTrackedBarcodes once it is built.
        /// </summary>
        static Delegate cb_getUpdatedTrackedBarcodes;
#pragma warning disable 0169
        static Delegate GetGetUpdatedTrackedBarcodesHandler ()
        {
            if (cb_getUpdatedTrackedBarcodes == null)
                cb_getUpdatedTrackedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedTrackedBarcodes);
            return cb_getUpdatedTrackedBarcodes;
        }

        /// <summary>
        /// Runs when Java asks a managed subclass for its updated barcodes.
        /// </summary>
        static IntPtr n_GetUpdatedTrackedBarcodes (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.ToLocalJniHandle (__this.UpdatedTrackedBarcodes);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for Reset once it is built.
        /// </summary>
        static Delegate cb_reset;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PP_V shape: no arguments besides the environment and this, and no
        /// result.
        /// </summary>
        static Delegate GetResetHandler ()
        {
            if (cb_reset == null)
                cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
            return cb_reset;
        }

        static void n_Reset (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Reset has no result, so nothing goes back to Java after the override runs.
            __this.Reset ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for ToJson once it is built.
        /// </summary>
        static Delegate cb_toJson;
#pragma warning disable 0169
        static Delegate GetToJsonHandler ()
        {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
        {
            NativeBarcodeTrackingSession __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSession> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // JNIEnv.NewString builds a Java string from the managed result and returns its local
            // reference to the caller.
            return global::Android.Runtime.JNIEnv.NewString (__this.ToJson ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSession']/constructor[@name='NativeBarcodeTrackingSession' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeBarcodeTrackingSession () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means construction from the Java side has already bound this peer,
            // so a second Java object must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passes GetType(), so a managed subclass gets an instance of its own Java class
                // rather than this abstract one.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // TransferLocalRef hands the local reference from creation over to the wrapper,
                // which then owns the handle it keeps.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor only after the handle is set, so callbacks
                // made during construction can find this peer.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

    }

    /// <summary>
    /// Concrete wrapper used when Java returns a NativeBarcodeTrackingSession whose class has no
    /// managed type. It implements each abstract member by calling the Java method over JNI.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", DoNotGenerateAcw=true)]
    internal class NativeBarcodeTrackingSessionInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession {

        /// <summary>
        /// Its only constructor. The runtime uses it to wrap a Java handle that already exists.
        /// </summary>
        public NativeBarcodeTrackingSessionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

        /// <summary>
        /// A separate cache keyed to the Invoker type but naming the same JNI class as the base, so
        /// method IDs are looked up on the Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession", typeof (NativeBarcodeTrackingSessionInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The Invoker does not override ThresholdClass, so the base class's handle is used
        /// together with this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns a managed view of the Java list, obtained on each read rather than stored.
        /// </summary>
        public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> AddedTrackedBarcodes {
            [Register ("getAddedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetAddedTrackedBarcodesHandler")] get {
                // The id joins the Java method name and its JNI signature and is used to look up
                // the method ID.
                const string __id = "getAddedTrackedBarcodes.()Ljava/util/ArrayList;";
                // InvokeAbstractObjectMethod calls the Java method virtually, so the Java object's
                // own implementation runs.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // TransferLocalRef gives the returned local reference to the list wrapper, so the
                // reference is released through the wrapper and not left open.
                return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe long FrameSeqIdAndroid {
            [Register ("getFrameSeqIdAndroid", "()J", "GetGetFrameSeqIdAndroidHandler")] get {
                const string __id = "getFrameSeqIdAndroid.()J";
                // The Int64 variant returns the primitive directly, with no reference to release.
                var __rm = _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
                return __rm;
            }
        }

        public override unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> RemovedTrackedBarcodes {
            [Register ("getRemovedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetRemovedTrackedBarcodesHandler")] get {
                const string __id = "getRemovedTrackedBarcodes.()Ljava/util/ArrayList;";
                // Same path as the other list getters, under the getRemovedTrackedBarcodes
                // signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Wrapped as a list of Java Integer objects to match the abstract property's type.
                return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> TrackedBarcodes {
            [Register ("getTrackedBarcodes", "()Ljava/util/HashMap;", "GetGetTrackedBarcodesHandler")] get {
                const string __id = "getTrackedBarcodes.()Ljava/util/HashMap;";
                // The JNI signature says the Java method returns a HashMap, so the result is
                // wrapped as a dictionary rather than a list.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Keys are Java Integer objects and values are NativeTrackedBarcode wrappers. The
                // wrapper takes over the returned reference.
                return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UnscannedTrackedBarcodes {
            [Register ("getUnscannedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUnscannedTrackedBarcodesHandler")] get {
                const string __id = "getUnscannedTrackedBarcodes.()Ljava/util/ArrayList;";
                // Same path as the other list getters, under the getUnscannedTrackedBarcodes
                // signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public override unsafe global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> UpdatedTrackedBarcodes {
            [Register ("getUpdatedTrackedBarcodes", "()Ljava/util/ArrayList;", "GetGetUpdatedTrackedBarcodesHandler")] get {
                const string __id = "getUpdatedTrackedBarcodes.()Ljava/util/ArrayList;";
                // Same path as the other list getters, under the getUpdatedTrackedBarcodes
                // signature.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("reset", "()V", "GetResetHandler")]
        public override unsafe void Reset ()
        {
            const string __id = "reset.()V";
            // No result and no arguments, so null is passed for the argument pointer.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public override unsafe string ToJson ()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            // The Java method returns a java.lang.String reference, which is converted below.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            // GetString copies the Java string into a .NET string and releases the local
            // reference.
            return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

    }
}
