/*
 * Lets managed code call a Java object of the abstract NativeSparkScanDeserializer class. Each
 * override forwards its call to the Java implementation through JNI. Object arguments are passed
 * as raw handles, with null sent as IntPtr.Zero. Returned objects are wrapped with
 * TransferLocalRef, so the wrapper takes over the local reference. GC.KeepAlive keeps each
 * argument's managed peer alive until the Java call returns. The Helper property gets and sets a
 * NativeSparkScanDeserializerHelper, the abstract class whose overrides the Java side can call
 * back into.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Json;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization {
    /// <summary>
    /// Registers under the same Java class name as the abstract NativeSparkScanDeserializer.
    /// DoNotGenerateAcw=true stops a Java wrapper from being generated, because this type only
    /// forwards to an existing Java object.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", DoNotGenerateAcw=true)]
    internal class NativeSparkScanDeserializerInvoker : NativeSparkScanDeserializer
    {
        /// <summary>
        /// Only wraps an existing Java object and has no way to create one. The transfer value
        /// states whether the wrapper takes over the handle.
        /// </summary>
        public NativeSparkScanDeserializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Keyed to the same Java class as the base type, but records this invoker as the managed
        /// peer type.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", typeof (NativeSparkScanDeserializerInvoker));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // Makes the runtime treat this invoker as the threshold type, so calls go through
            // virtual JNI dispatch to the Java implementation.
            get { return _members.ManagedPeerType; }
        }

        public override unsafe NativeSparkScanDeserializerHelper Helper {
            [global::Android.Runtime.Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;", "GetGetHelperHandler")]
            get {
                // Calls Java getHelper. TransferLocalRef lets the wrapper take over the returned
                // local reference, and GetObject yields null for a null Java result.
                return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHelper.()Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_Handler")]
            set {
                const string __id = "setHelper.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;)V";
                try {
                    // A single argument slot on the stack. It is valid only for this call, which
                    // is why the JNI call happens inside the same block.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value becomes IntPtr.Zero, so Java receives null. Otherwise the handle of
				// the existing Java peer is passed.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps value reachable until the Java call returns, so its handle is not
                    // released while Java is still using it.
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        public override unsafe global::System.Collections.Generic.IList<string> Warnings {
            [global::Android.Runtime.Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")]
            get {
                // Calls Java getWarnings, which returns a java.util.ArrayList.
                // JavaList<string>.FromJniHandle wraps that handle as an IList<string> and takes
                // over the local reference.
                return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getWarnings.()Ljava/util/ArrayList;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }


        /// <summary>
        /// Forwards p0 to the Java setListener method. A null p0 is passed to Java as null.
        /// </summary>
        [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_Handler")]
        public override unsafe void SetListener (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener? p0)
        {
            const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Sends the JSON value to Java settingsFromJson and wraps the returned settings object. A
        /// null Java result gives a null wrapper.
        /// </summary>
        [global::Android.Runtime.Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings SettingsFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p0)
        {
            const string __id = "settingsFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
            }
        }

        /// <summary>
        /// Takes two argument slots, and their order must match the JNI signature: the context
        /// first, then the JSON value. The returned NativeSparkScan is wrapped with
        /// TransferLocalRef.
        /// </summary>
        [global::Android.Runtime.Register ("sparkScanFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetSparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan SparkScanFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1)
        {
            const string __id = "sparkScanFromJson.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Both arguments are kept alive to the end of the call, because either handle may
                // still be in use on the Java side until it returns.
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Unlike the void helper method of the same name, this Java method returns a
        /// NativeSparkScanSettings, and that object is wrapped and returned.
        /// </summary>
        [global::Android.Runtime.Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1)
        {
            const string __id = "updateSettingsFromJson.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned reference belongs to the wrapper from here on. Whether it is the
                // same object as p0 depends on the Java implementation.
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }

        /// <summary>
        /// Sends an existing NativeSparkScan and a JSON value to Java, then wraps and returns the
        /// NativeSparkScan that Java gives back.
        /// </summary>
        [global::Android.Runtime.Register ("updateSparkScanFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetUpdateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan UpdateSparkScanFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue? p1)
        {
            const string __id = "updateSparkScanFromJson.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (p0);
                GC.KeepAlive (p1);
            }
        }
    }
}
