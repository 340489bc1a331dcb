/*
 * Binds the Java class NativeBarcodeTrackingSettings to .NET. Two static factories create settings
 * objects in Java, and abstract members read and change the enabled symbologies and integer
 * properties looked up by a string name. The abstract members carry Register attributes naming
 * connectors. The n_ callbacks below let Java call into a managed subclass's overrides, turning
 * JNI handles and strings into managed values first. The shared _members cache supplies method
 * lookups for the constructor and both factories.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data;
using Java.Interop;
using Java.Util;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture
{
    /// <summary>
    /// DoNotGenerateAcw = true means no Java wrapper class is built, because the Java class already
    /// exists. The attribute maps that JNI class name to this managed type.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", DoNotGenerateAcw = true)]
    public abstract class NativeBarcodeTrackingSettings : Java.Lang.Object
    {
        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='enableSymbologies' and count(parameter)=1 and parameter[1][@type='java.util.HashSet']]"
        [Register("enableSymbologies", "(Ljava/util/HashSet;)V", "GetEnableSymbologies_Ljava_util_HashSet_Handler")]
        public abstract void EnableSymbologies(HashSet p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='getEnabledSymbologies' and count(parameter)=0]"
        public abstract HashSet EnabledSymbologies { [Register("getEnabledSymbologies", "()Ljava/util/HashSet;", "GetGetEnabledSymbologiesHandler")] get; }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='getProperty' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register("getProperty", "(Ljava/lang/String;)I", "GetGetProperty_Ljava_lang_String_Handler")]
        public abstract int GetProperty(string p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='setProperty' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [Register("setProperty", "(Ljava/lang/String;I)V", "GetSetProperty_Ljava_lang_String_IHandler")]
        public abstract void SetProperty(string p0, int p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='setSymbologyEnabled' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.data.Symbology'] and parameter[2][@type='boolean']]"
        [Register("setSymbologyEnabled", "(Lcom/evsanix/datacapture/barcode/data/Symbology;Z)V", "GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler")]
        public abstract void SetSymbologyEnabled(global::Evsanix.DataCapture.Barcode.Data.Symbology p0, bool p1);

        /// <summary>
        /// Hides the inherited class_ref with this class's JNI handle, taken from the member cache.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Caches the JNI class and method IDs for this Java class. The JNI name must match the
        /// Register attribute.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Usage", "CA2213:Disposable fields should be disposed", Justification = "Disposed in Dispose(bool) method - https://github.com/xamarin/java.interop/blob/main/tests/generator-Tests/expected/java-interop-mini-sample/Com.Xamarin.Interop/ApiPackageName.cs#L1011-L1025")]
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings", typeof (NativeBarcodeTrackingSettings));

        /// <summary>
        /// Lets the runtime resolve instance calls through this type's cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// describes. The runtime compares them with an instance's actual type when it dispatches
        /// calls.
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
        /// Used when the runtime wraps an existing Java settings object. Transfer says whether the
        /// reference is taken over or borrowed.
        /// </summary>
        protected NativeBarcodeTrackingSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/constructor[@name='NativeBarcodeTrackingSettings' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe NativeBarcodeTrackingSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means construction from the Java side has already bound this peer,
            // so no second Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passes GetType(), so a managed subclass gets an instance of its own Java class.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The wrapper takes over the local reference from creation and keeps its own
                // handle.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor only after the handle is set, so callbacks during
                // construction reach this peer.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Holds the connector for EnabledSymbologies once it is built.
        /// </summary>
        static Delegate cb_getEnabledSymbologies;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on the EnabledSymbologies getter. The runtime asks for
        /// it when a managed subclass overrides that getter.
        /// </summary>
        static Delegate GetGetEnabledSymbologiesHandler ()
        {
            // Built on first use and kept in a static field, so the delegate stays alive while
            // Java can call it.
            if (cb_getEnabledSymbologies == null)
                cb_getEnabledSymbologies = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnabledSymbologies);
            return cb_getEnabledSymbologies;
        }

        static IntPtr n_GetEnabledSymbologies (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because the this-reference belongs to the JNI call frame.
            NativeBarcodeTrackingSettings __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The override returns a Java HashSet already, so only a new local reference is made
            // for Java. No collection conversion is needed.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.EnabledSymbologies);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='create' and count(parameter)=0]"
        [Register ("create", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings Create ()
        {
            // The id joins the static method name and its JNI signature.
            const string __id = "create.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
            try {
                // A static call with no arguments, so null is passed for the argument pointer.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetObject finds or creates the managed wrapper for the returned Java object and
                // takes over its local reference.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTrackingSettings']/method[@name='createForScenario' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeObjectTrackerScenario']]"
        [Register ("createForScenario", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings CreateForScenario (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeObjectTrackerScenario? scenario)
        {
            // The signature takes a NativeObjectTrackerScenario and returns a settings object.
            const string __id = "createForScenario.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeObjectTrackerScenario;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;";
            try {
                // One argument slot, allocated on the stack for the duration of the call.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null scenario is passed as a zero handle, which Java receives as a null
                // reference.
                __args [0] = new JniArgumentValue ((scenario == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scenario).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // The wrapper takes over the returned local reference, the same way as in Create.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps scenario reachable until the Java call has returned, so its handle is not
                // released while Java is using it.
                GC.KeepAlive (scenario);
            }
        }

        /// <summary>
        /// Holds the connector for EnableSymbologies once it is built.
        /// </summary>
        static Delegate cb_enableSymbologies_Ljava_util_HashSet_;
#pragma warning disable 0169
        /// <summary>
        /// Named by the Register attribute on EnableSymbologies. It uses the _JniMarshal_PPL_V
        /// shape: one object argument and no result.
        /// </summary>
        static Delegate GetEnableSymbologies_Ljava_util_HashSet_Handler ()
        {
            if (cb_enableSymbologies_Ljava_util_HashSet_ == null)
                cb_enableSymbologies_Ljava_util_HashSet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_EnableSymbologies_Ljava_util_HashSet_);
            return cb_enableSymbologies_Ljava_util_HashSet_;
        }

        static void n_EnableSymbologies_Ljava_util_HashSet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NativeBarcodeTrackingSettings __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A borrowed lookup of the Java HashSet argument. A zero handle yields null, which is
            // handed to the override as is.
            global::Java.Util.HashSet? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.HashSet> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.EnableSymbologies (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for GetProperty once it is built.
        /// </summary>
        static Delegate cb_getProperty_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PPL_I shape: one object argument and an int result.
        /// </summary>
        static Delegate GetGetProperty_Ljava_lang_String_Handler ()
        {
            if (cb_getProperty_Ljava_lang_String_ == null)
                cb_getProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetProperty_Ljava_lang_String_);
            return cb_getProperty_Ljava_lang_String_;
        }

        static int n_GetProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            NativeBarcodeTrackingSettings __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Copies the Java string name into a .NET string without taking ownership of the
            // caller's reference.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            // The int result goes back to Java by value.
            return __this.GetProperty (p0);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for SetProperty once it is built.
        /// </summary>
        static Delegate cb_setProperty_Ljava_lang_String_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PPLI_V shape, matching the (String, int) signature with no result.
        /// </summary>
        static Delegate GetSetProperty_Ljava_lang_String_IHandler ()
        {
            if (cb_setProperty_Ljava_lang_String_I == null)
                cb_setProperty_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetProperty_Ljava_lang_String_I);
            return cb_setProperty_Ljava_lang_String_I;
        }

        static void n_SetProperty_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            NativeBarcodeTrackingSettings __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The name is copied from Java. The int value p1 needs no conversion.
            string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.SetProperty (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Holds the connector for SetSymbologyEnabled once it is built.
        /// </summary>
        static Delegate cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
#pragma warning disable 0169
        /// <summary>
        /// Uses the _JniMarshal_PPLZ_V shape: an object argument, a JNI boolean and no result.
        /// </summary>
        static Delegate GetSetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_ZHandler ()
        {
            if (cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z == null)
                cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z);
            return cb_setSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z;
        }

        static void n_SetSymbologyEnabled_Lcom_evsanix_datacapture_barcode_data_Symbology_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            NativeBarcodeTrackingSettings __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Symbology arrives as a Java object reference and is wrapped without taking
            // ownership. A zero handle gives null.
            global::Evsanix.DataCapture.Barcode.Data.Symbology? p0 = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (native_p0, JniHandleOwnership.DoNotTransfer);
            // The boolean p1 is passed through unchanged along with the wrapped symbology.
            __this.SetSymbologyEnabled (p0, p1);
        }
#pragma warning restore 0169

    }
}
