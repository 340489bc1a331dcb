/*
 * Lets Java code call into managed code through the abstract NativeSparkScanDeserializerHelper
 * Java class. A managed subclass overrides the abstract methods, and the Java side reaches those
 * overrides through the static n_* callbacks. The callbacks work in a fixed sequence. The runtime
 * calls the Get*Handler method named in each Register attribute, and that method returns a
 * delegate cached in a static field. The delegate runs the n_* method. The n_* method finds the
 * managed instance for the Java receiver, wraps the argument handles without taking ownership of
 * them, and calls the override. Any object result goes back to Java as a new local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization {

    /// <summary>
    /// The Register attribute binds this type to the named Java class. DoNotGenerateAcw=true stops
    /// a Java wrapper from being generated for this type itself, because the Java class already
    /// exists.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper", DoNotGenerateAcw=true)]
    public abstract class NativeSparkScanDeserializerHelper : global::Java.Lang.Object
    {
        /// <summary>
        /// Caches JNI lookups for class, method and constructor IDs, keyed by the Java class name.
        /// It is static, so every instance shares one cache, and all JNI calls in this class go
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper", typeof (NativeSparkScanDeserializerHelper));

        /// <summary>
        /// Returns the raw JNI handle of the Java class, taken from the shared _members cache.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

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
        /// Wraps a Java object that already exists instead of creating one. The transfer value
        /// states whether this wrapper takes over the JNI reference in javaReference.
        /// </summary>
        protected NativeSparkScanDeserializerHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java instance through the no-argument Java constructor, whose JNI
        /// signature is "()V".
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe NativeSparkScanDeserializerHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // The handle is already non-zero when a Java instance is bound to this peer before the
            // constructor body runs. Returning early here prevents a second Java object from being
            // created.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // Passing the runtime type lets a managed subclass cause its own Java wrapper class to
            // be instantiated instead of the abstract base.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // The handle has to be bound before FinishCreateInstance runs the Java constructor.
            // Otherwise callbacks made during construction could not find this managed peer.
            // TransferLocalRef hands the local reference to the wrapper.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Holds the delegate for the applySettings callback. It stays null until Java first asks
        /// for it, and is then reused.
        /// </summary>
        static Delegate cb_applySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
        static Delegate GetApplySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler ()
        {
            // JNINativeWrapper.CreateDelegate wraps the static callback so that a managed
            // exception is reported to Java rather than unwinding through native frames. The
            // marshal type _JniMarshal_PPLL_V takes the JNI env, the receiver and two object
            // handles, and returns nothing.
            if (cb_applySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ == null)
                cb_applySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_ApplySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_));
            return cb_applySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
        }

        /// <summary>
        /// Entry point Java calls for applySettings. The value jnienv is the JNI environment and
        /// native__this is the Java receiver. native_p0 and native_p1 are object handles, and a
        /// zero handle becomes a null argument.
        /// </summary>
        static void n_ApplySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // DoNotTransfer means Java keeps ownership of these references. GetObject only looks
            // up or creates a wrapper and does not release them.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (native_p1, JniHandleOwnership.DoNotTransfer);
            // Runs the subclass override. Any exception it throws is surfaced to Java by the
            // wrapper created in the getter.
            __this.ApplySettings (p0, p1);
        }

        /// <summary>
        /// The three strings are the Java method name, its JNI signature and the name of the
        /// handler getter. The third must match GetApplySettings_…_Handler exactly, or Java cannot
        /// bind the callback.
        /// </summary>
        [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler")]
        public abstract void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1);

        static Delegate cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
        static Delegate GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler ()
        {
            // Same lazy caching pattern, with _JniMarshal_PPL_L: env, receiver and one object
            // handle in, one object handle out.
            if (cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ == null)
                cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_));
            return cb_createMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_;
        }

        /// <summary>
        /// Returns an IntPtr instead of a managed object because Java expects a raw object
        /// reference back.
        /// </summary>
        static IntPtr n_CreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle creates a new local reference to the returned peer for Java to own.
            // A null result becomes IntPtr.Zero, which Java sees as null.
            return JNIEnv.ToLocalJniHandle (__this.CreateMode (p0));
        }

        /// <summary>
        /// Receives a NativeDataCaptureContext and must return the NativeSparkScan that Java reads
        /// from the callback above.
        /// </summary>
        [global::Android.Runtime.Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
        public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0);

        static Delegate cb_createRecommendedCameraSettings;
        static Delegate GetCreateRecommendedCameraSettingsHandler ()
        {
            // _JniMarshal_PP_L takes only the env and receiver and returns one object handle,
            // matching the "()L…;" signature.
            if (cb_createRecommendedCameraSettings == null)
                cb_createRecommendedCameraSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CreateRecommendedCameraSettings));
            return cb_createRecommendedCameraSettings;
        }

        static IntPtr n_CreateRecommendedCameraSettings (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The result goes through ToLocalJniHandle, so a null return reaches Java as null.
            return JNIEnv.ToLocalJniHandle (__this.CreateRecommendedCameraSettings ());
        }

        /// <summary>
        /// Overrides return a NativeCameraSettings. Java receives it as a new local reference.
        /// </summary>
        [global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
        public abstract global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ();

        static Delegate cb_createSettings;
        static Delegate GetCreateSettingsHandler ()
        {
            // Shares the same no-argument marshal shape as createRecommendedCameraSettings. Each
            // still keeps its own cached delegate.
            if (cb_createSettings == null)
                cb_createSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_CreateSettings));
            return cb_createSettings;
        }

        static IntPtr n_CreateSettings (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.CreateSettings ());
        }

        /// <summary>
        /// Overrides return a NativeSparkScanSettings that Java receives from n_CreateSettings.
        /// </summary>
        [global::Android.Runtime.Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetCreateSettingsHandler")]
        public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings CreateSettings ();

        static Delegate cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        static Delegate GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
        {
            // The void, two-argument marshal shape is the same as applySettings, and only the
            // target callback differs.
            if (cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_));
            return cb_updateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Java passes an existing NativeSparkScan and a NativeJsonValue. Nothing is returned, so
        /// any effect has to happen on the objects passed in.
        /// </summary>
        static void n_UpdateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateModeFromJson (p0, p1);
        }

        /// <summary>
        /// The JNI signature ends in V. This Java method returns nothing, unlike the invoker method
        /// of the same name in the deserializer.
        /// </summary>
        [global::Android.Runtime.Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

        static Delegate cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
        {
            if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_V (n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_));
            return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Java passes a NativeSparkScanSettings and a NativeJsonValue. Both are wrapped without
        /// taking ownership, and then the override runs.
        /// </summary>
        static void n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
            __this.UpdateSettingsFromJson (p0, p1);
        }

        /// <summary>
        /// The subclass implements this to apply the JSON value to p0. The signature ends in V, so
        /// no object goes back to Java.
        /// </summary>
        [global::Android.Runtime.Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);
    }
}
