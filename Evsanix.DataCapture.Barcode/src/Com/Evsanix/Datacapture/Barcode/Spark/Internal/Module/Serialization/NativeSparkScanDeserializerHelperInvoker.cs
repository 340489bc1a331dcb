/*
 * Lets managed code call a Java object whose managed type, NativeSparkScanDeserializerHelper, is
 * abstract. Each override packs its arguments as raw JNI references and asks the Java object to
 * run its own version of the matching method. Three calls return new Java objects: createMode from
 * a data capture context, and createSettings and createRecommendedCameraSettings with no
 * arguments. The other three return nothing: applySettings takes a mode and settings, and
 * updateModeFromJson and updateSettingsFromJson take a target plus a NativeJsonValue. All method
 * lookups go through one static _members table keyed by the Java class name, and returned
 * references are wrapped as managed peers before they are handed back.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization {
    /// <summary>
    /// Binds this type to the existing Java class of that name. DoNotGenerateAcw stops a separate
    /// Java class from being made for it, since calls only go from managed code into the Java
    /// object already behind the handle.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper", DoNotGenerateAcw=true)]
    internal class NativeSparkScanDeserializerHelperInvoker : NativeSparkScanDeserializerHelper {

        /// <summary>
        /// One table shared by every instance. It holds the Java class and lets the method IDs
        /// named by the "name.signature" keys below be looked up and cached, instead of being
        /// resolved again on every call.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper", typeof (NativeSparkScanDeserializerHelperInvoker));

        /// <summary>
        /// Used when an existing Java reference is wrapped as this type. transfer decides whether
        /// the wrapper takes over the given reference and later releases it.
        /// </summary>
        public NativeSparkScanDeserializerHelperInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::Android.Runtime.Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)V", "GetApplySettings_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler")]
        public override unsafe void ApplySettings (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1)
        {
            // The key is the Java method name followed by its JNI signature. It must match the
            // Java declaration exactly, or the method lookup fails when the call is made.
            const string __id = "applySettings.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)V";
            try {
                // The two argument slots live on the stack, so nothing has to be freed. They are
                // only valid until this method returns, which is enough because the Java call
                // completes before that.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // A null managed argument is sent as a zero handle, which Java receives as null.
                // Otherwise the peer's raw handle is passed, so Java sees the same object rather
                // than a copy.
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                // Calls the method virtually on the Java object, so whichever Java class is behind
                // this handle supplies the implementation. If Java throws, the exception surfaces
                // here and the finally block still runs.
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Only raw handles were handed to Java. Without these calls, p0 and p1 could be
                // collected after their last managed use, and their Java references released,
                // while Java is still working with them.
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        [global::Android.Runtime.Register ("createMode", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetCreateMode_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan CreateMode (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0)
        {
            const string __id = "createMode.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // Yields a JNI local reference to the Java result, which may be a null reference.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // TransferLocalRef lets GetObject take over the local reference and release it.
                // GetObject either reuses the managed peer already linked to that Java object or
                // wraps a new one; a null reference gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                global::System.GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Nothing is passed in, so there is no argument buffer and no peer to keep alive, which is
        /// why this method and CreateSettings have no try/finally.
        /// </summary>
        [global::Android.Runtime.Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;", "GetCreateRecommendedCameraSettingsHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings CreateRecommendedCameraSettings ()
        {
            const string __id = "createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/internal/module/source/NativeCameraSettings;";
            // null stands for an empty argument list for a method declared with "()".
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Module.Source.NativeCameraSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Follows the same steps as CreateRecommendedCameraSettings, but wraps the result as
        /// NativeSparkScanSettings.
        /// </summary>
        [global::Android.Runtime.Register ("createSettings", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetCreateSettingsHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings CreateSettings ()
        {
            const string __id = "createSettings.()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;";
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Passes a mode and a JSON value to the Java updateModeFromJson and returns nothing.
        /// Either argument may be null, and it reaches Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("updateModeFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateModeFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void UpdateModeFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
        {
            const string __id = "updateModeFromJson.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Same two-argument void call as UpdateModeFromJson, except that the first argument is a
        /// settings object.
        /// </summary>
        [global::Android.Runtime.Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe void UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1)
        {
            const string __id = "updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (p0);
                global::System.GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// The base class reads this table, so instance calls made through this object resolve
        /// against the Java class named in _members.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the managed type registered with _members, which the base class uses when
        /// deciding how to dispatch calls made through this type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    }
}
