/*
 * Lets managed code receive four Java callbacks tied to NativeSparkScanDeserializer. Two of them
 * report a NativeSparkScan mode as started and finished, and two report NativeSparkScanSettings
 * the same way; each also carries a NativeJsonValue. A managed subclass overrides the four
 * abstract methods, and constructing it creates a matching Java object that the Java side can hold
 * and call. When Java first needs one of these methods, the runtime calls the Get...Handler named
 * in its Register attribute to obtain a delegate for the static n_ method. That method turns the
 * raw JNI references into managed peers and forwards them to the override. One static _members
 * table, keyed by the Java class name, serves construction and the class-handle properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization
{
    /// <summary>
    /// Binds this abstract type to the existing Java class of that name instead of having a
    /// separate Java class made for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", DoNotGenerateAcw = true)]
    public abstract class NativeSparkScanDeserializerListener : Java.Lang.Object
    {
        /// <summary>
        /// Shared by every instance and subclass. The constructor uses it to create Java objects,
        /// and class_ref, ThresholdClass and ThresholdType read the Java class and managed type
        /// from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", typeof(NativeSparkScanDeserializerListener));

        /// <summary>
        /// Wraps a Java object that already exists and creates no new one. transfer decides whether
        /// this wrapper takes over the given reference.
        /// </summary>
        protected NativeSparkScanDeserializerListener(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The path managed code uses to construct a listener. It starts with no handle and then
        /// builds the Java side in three ordered steps.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeSparkScanDeserializerListener() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this object is being built for a Java instance that
            // exists first. Returning here keeps a second Java object from being created for the
            // same peer.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() gives the actual subclass, so the Java object is made from the Java type
            // registered for that subclass, whose methods lead back to the managed overrides. At
            // this point only a local reference exists, and the Java constructor has not yet run.
            var lref = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            // Takes over the local reference and attaches it as this object's handle before the
            // Java constructor runs. That way, a callback made during construction can already
            // find this managed peer.
            SetHandle(lref.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java no-argument constructor on the object allocated above. It must come
            // after SetHandle and use the same "()V" signature that was given to
            // StartCreateInstance.
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Holds the delegate for onModeDeserializationFinished. It stays null until the handler
        /// below is first asked for it, and afterwards this static field keeps the delegate
        /// reachable, so Java's pointer to it stays valid for the rest of the process.
        /// </summary>
        static Delegate cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
        /// <summary>
        /// Nothing in C# calls this method. The runtime finds it through the name given in the
        /// Register attribute on OnModeDeserializationFinished when it binds the Java method to
        /// managed code.
        /// </summary>
        static Delegate GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler()
        {
            // The delegate is only built on the first request. Its Action type, with five IntPtr
            // parameters, must match the n_ method: the JNI environment, the Java this, and the
            // three Java arguments.
            if (cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
            // Every later request gets the same cached delegate back.
            return cb_onModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Java enters managed code here. Each argument is a raw JNI reference that is only valid
        /// for the length of this call.
        /// </summary>
        private static void n_OnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // DoNotTransfer, because JNI owns these references and frees them when the call
            // returns. GetObject finds the managed peer already linked to the Java this, which is
            // the subclass instance whose override will run.
            var __this = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Each Java argument is wrapped in the same way. A null Java reference becomes a
            // managed null, so an override can receive null for any of its three parameters.
            var p0 = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Hands the wrapped objects to the subclass override. By this point the mode argument
            // has been wrapped as NativeSparkScan.
            __this.OnModeDeserializationFinished(p0, p1, p2);
        }

        /// <summary>
        /// Delegate cache for onModeDeserializationStarted, with the same first-use creation and
        /// lifetime as the finished-mode cache above.
        /// </summary>
        static Delegate cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name in the Register attribute on OnModeDeserializationStarted. It
        /// returns a delegate with the same five-pointer shape as the finished-mode handler.
        /// </summary>
        static Delegate GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler()
        {
            if (cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
            return cb_onModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Converts the arguments the same way as the finished-mode entry point. Only the override
        /// it calls at the end differs.
        /// </summary>
        private static void n_OnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            // The Java this must already have a managed peer, namely the subclass instance built
            // through the public constructor or attached to an existing Java object.
            var __this = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer>(native_p0, JniHandleOwnership.DoNotTransfer);
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards to the started override. This and the finished override are separate
            // abstract methods, so a subclass has to implement both.
            __this.OnModeDeserializationStarted(p0, p1, p2);
        }

        /// <summary>
        /// Delegate cache for onSettingsDeserializationFinished. Its Java signature takes a
        /// NativeSparkScanSettings in second place instead of a mode.
        /// </summary>
        static Delegate cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate on first request and returns the cached one after that, as the mode
        /// handlers do.
        /// </summary>
        static Delegate GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler()
        {
            if (cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
            return cb_onSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Entry point for settings that have finished deserializing. Its parameters are laid out
        /// the same way as the mode entry points.
        /// </summary>
        private static void n_OnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Here the second Java argument is wrapped as NativeSparkScanSettings rather than
            // NativeSparkScan. The Java signature in the Register attribute declares the same
            // type, and the two must stay in step.
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards the deserializer, the settings and the JSON value, any of which may be
            // null.
            __this.OnSettingsDeserializationFinished(p0, p1, p2);
        }

        /// <summary>
        /// Delegate cache for onSettingsDeserializationStarted, the last of the four callbacks.
        /// </summary>
        static Delegate cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
#pragma warning disable 0169
        /// <summary>
        /// Found by the name in the Register attribute on OnSettingsDeserializationStarted. Like
        /// the other three handlers, it creates its delegate on first use and reuses it after that.
        /// </summary>
        static Delegate GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler()
        {
            if (cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
                cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
            return cb_onSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
        }

        /// <summary>
        /// Entry point for settings deserialization starting. It follows the finished-settings path
        /// except for the override it calls.
        /// </summary>
        private static void n_OnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
        {
            var __this = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializerListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Wraps the second argument as NativeSparkScanSettings, matching the Java signature of
            // this callback.
            var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings>(native_p1, JniHandleOwnership.DoNotTransfer);
            var p2 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue>(native_p2, JniHandleOwnership.DoNotTransfer);
            // Forwards to the started override for settings.
            __this.OnSettingsDeserializationStarted(p0, p1, p2);
        }

        /// <summary>
        /// Raw handle of the Java class held by _members. The reference belongs to that shared
        /// table, so callers use it without releasing it.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The base class reads this table, so object creation and method lookups for this type
        /// resolve against the Java class named above.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// The Java class handle that goes with ThresholdType. It is the same handle as class_ref.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Reports the managed type registered with _members. Together with ThresholdClass, it
        /// tells the base class which type's members are being called.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializerListener']/method[@name='onModeDeserializationFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [Register("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void OnModeDeserializationFinished(NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializerListener']/method[@name='onModeDeserializationStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [Register("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void OnModeDeserializationStarted(NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializerListener']/method[@name='onSettingsDeserializationFinished' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [Register("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void OnSettingsDeserializationFinished(NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializerListener']/method[@name='onSettingsDeserializationStarted' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializer'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings'] and parameter[3][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
        [Register("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
        public abstract void OnSettingsDeserializationStarted(NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2);

    }

}
