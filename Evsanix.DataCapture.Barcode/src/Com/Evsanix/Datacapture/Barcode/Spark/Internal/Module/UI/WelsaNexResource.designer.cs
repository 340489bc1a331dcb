using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI {
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle", DoNotGenerateAcw=true)]
  public sealed class NativeSparkScanOverlayStyle : global::Java.Lang.Enum {
    internal static new IntPtr class_ref {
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

    internal NativeSparkScanOverlayStyle (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static readonly global::Java.Interop.JniPeerMembers _members =
        new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle", typeof (NativeSparkScanOverlayStyle));

    [global::Android.Runtime.Register ("FRAME")]
    public static global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle Frame {
      get {
        return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle> (_members.StaticFields.GetObjectValue ("FRAME.Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;").Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.ui']/class[@name='NativeSparkScanOverlayStyle']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
    [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;", "")]
    public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle ValueOf (string name)
    {
      global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);

      const string __id = "valueOf.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;";
      try {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (native_name);
        global::Java.Interop.JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, __args);
        return global::Java.Lang.Object.GetObject<Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle> (_result.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
      }
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.ui']/class[@name='NativeSparkScanOverlayStyle']/method[@name='values' and count(parameter)=0]"
    [global::Android.Runtime.Register ("values", "()[Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;", "")]
    public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle[] Values ()
    {
      const string __id = "values.()[Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;";
      try {
        global::Java.Interop.JniObjectReference _result = _members.StaticMethods.InvokeObjectMethod (__id, null);
        return (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle[]) global::Android.Runtime.JNIEnv.GetArray (_result.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle));
      } finally {
      }
    }

  }
}
namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization {
  [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", DoNotGenerateAcw=true)]
  public abstract class NativeSparkScanDeserializer : global::Java.Lang.Object {
    internal static new IntPtr class_ref {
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

    protected NativeSparkScanDeserializer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    static readonly global::Java.Interop.JniPeerMembers _members =
        new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer", typeof (NativeSparkScanDeserializer));

    // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/constructor[@name='NativeSparkScanDeserializer' and count(parameter)=0]"
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe NativeSparkScanDeserializer () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
      if (Handle != global::System.IntPtr.Zero)
        return;


      global::Java.Interop.JniObjectReference o;
      o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
      SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    #pragma warning disable 0169

    static Delegate cb_getHelper;
    static Delegate GetGetHelperHandler ()
    {
      if (cb_getHelper == null)
        cb_getHelper = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHelper);
      return cb_getHelper;
    }

    static IntPtr n_GetHelper (IntPtr jnienv, IntPtr native__this)
    {
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Helper);
    }

    static Delegate cb_setHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_;
    static Delegate GetSetHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_Handler ()
    {
      if (cb_setHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_ == null)
        cb_setHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_);
      return cb_setHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_;
    }

    static void n_SetHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.Helper = p0;
    }

    static Delegate cb_getWarnings;
    static Delegate GetGetWarningsHandler ()
    {
      if (cb_getWarnings == null)
        cb_getWarnings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWarnings);
      return cb_getWarnings;
    }

    static IntPtr n_GetWarnings (IntPtr jnienv, IntPtr native__this)
    {
      return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Warnings);
    }

    static Delegate cb_setListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_;
    static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_Handler ()
    {
      if (cb_setListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_ == null)
        cb_setListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_);
      return cb_setListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_;
    }

    static void n_SetListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener> (native_p0, JniHandleOwnership.DoNotTransfer);
      __this.SetListener (p0);
    }

    static Delegate cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    static Delegate GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
    {
      if (cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
        cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
      return cb_settingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    }

    static IntPtr n_SettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p0, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SettingsFromJson (p0));
    }

    static Delegate cb_sparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    static Delegate GetSparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
    {
      if (cb_sparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
        cb_sparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_SparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
      return cb_sparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    }

    static IntPtr n_SparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SparkScanFromJson (p0, p1));
    }

    static Delegate cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    static Delegate GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
    {
      if (cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
        cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
      return cb_updateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    }

    static IntPtr n_UpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpdateSettingsFromJson (p0, p1));
    }

    static Delegate cb_updateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    static Delegate GetUpdateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler ()
    {
      if (cb_updateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ == null)
        cb_updateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_UpdateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_);
      return cb_updateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_;
    }

    static IntPtr n_UpdateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
    {
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_p0, JniHandleOwnership.DoNotTransfer);
      global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue> (native_p1, JniHandleOwnership.DoNotTransfer);
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpdateSparkScanFromJson (p0, p1));
    }

    #pragma warning restore 0169

    public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerHelper Helper {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='getHelper' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getHelper", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;", "GetGetHelperHandler")]
      get;
      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='setHelper' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializerHelper']]"
      [global::Android.Runtime.Register ("setHelper", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerHelper;)V", "GetSetHelper_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerHelper_Handler")]
      set;
    }

    public abstract global::System.Collections.Generic.IList<string> Warnings {
      // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='getWarnings' and count(parameter)=0]"
      [global::Android.Runtime.Register ("getWarnings", "()Ljava/util/ArrayList;", "GetGetWarningsHandler")]
      get;
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.serialization.NativeSparkScanDeserializerListener']]"
    [global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializerListener_Handler")]
    public abstract void SetListener (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener p0);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='settingsFromJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
    [global::Android.Runtime.Register ("settingsFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetSettingsFromJson_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
    public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings SettingsFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p0);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='sparkScanFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
    [global::Android.Runtime.Register ("sparkScanFromJson", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetSparkScanFromJson_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeDataCaptureContext_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
    public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan SparkScanFromJson (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='updateSettingsFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
    [global::Android.Runtime.Register ("updateSettingsFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;", "GetUpdateSettingsFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
    public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings UpdateSettingsFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);

    // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.serialization']/class[@name='NativeSparkScanDeserializer']/method[@name='updateSparkScanFromJson' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScan'] and parameter[2][@type='com.evsanix.datacapture.core.internal.sdk.json.NativeJsonValue']]"
    [global::Android.Runtime.Register ("updateSparkScanFromJson", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "GetUpdateSparkScanFromJson_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
    public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan UpdateSparkScanFromJson (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p1);
  }
}
