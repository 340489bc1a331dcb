/*
 * Lets managed code call a Java object that implements the spark scan deserializer listener
 * interface, through that object's JNI handle. Each of the four callbacks (mode or settings, each
 * with a started and a finished variant) follows the same path. It packs its three arguments into
 * a stack array of JNI argument values, passing a zero handle for any null argument. It then
 * dispatches through the shared static member table to the Java method named by its JNI signature
 * string. A finally block keeps the managed argument wrappers alive until the Java call has
 * returned or thrown.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization
{
	/// <summary>
	/// DoNotGenerateAcw=true means no Java callable wrapper is produced for this type, so it only
	/// wraps Java instances that already exist and cannot itself be instantiated from Java.
	/// </summary>
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", DoNotGenerateAcw=true)]
	internal class NativeSparkScanDeserializerListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializerListener {

		/// <summary>
		/// Returns the single static _members table, so every invoker instance shares one cache of
		/// resolved Java method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is this invoker type itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object and creates none; the transfer value tells the base class
		/// whether to take over, copy or leave the incoming reference.
		/// </summary>
		public NativeSparkScanDeserializerListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The class path must match the Register attribute on this type, because method lookups
		/// resolve against this Java type and the managed type given here.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializerListener", typeof (NativeSparkScanDeserializerListenerInvoker));

		[global::Android.Runtime.Register ("onModeDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void OnModeDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
		{
			// The try/finally pairs the native call with the KeepAlive calls below, so the
			// arguments stay reachable even if the Java method throws.
			try {
				// Holds three JNI argument slots in the order of the Java signature; stackalloc
				// puts them on the stack, so no heap allocation is made and the memory is gone
				// when the method returns.
				var __p0 = stackalloc JniArgumentValue[3];
				// A null argument becomes IntPtr.Zero, which Java receives as null; otherwise the
				// wrapper's raw JNI handle is passed.
				__p0 [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle));
				__p0 [1] = new JniArgumentValue (((global::Java.Lang.Object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle));
				__p0 [2] = new JniArgumentValue (((global::Java.Lang.Object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle));
					// The key is "name.signature" and must match the Java declaration exactly, or
					// the method lookup fails at run time; the method is invoked as abstract, so
					// the call dispatches to whatever class the wrapped Java object really is.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onModeDeserializationFinished.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __p0);
			} finally {
				// Only raw handles were passed, so without these calls the wrappers could be
				// collected and their Java references released while Java is still using them.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Same packing and dispatch as the finished callback above, but it targets the started
		/// method; the argument order is deserializer, spark scan mode, then JSON value.
		/// </summary>
		[global::Android.Runtime.Register ("onModeDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnModeDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void OnModeDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
		{
			try {
				// The slot order here must follow this method's own signature, not that of any
				// other callback.
				var __p0 = stackalloc JniArgumentValue[3];
				__p0 [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle));
				__p0 [1] = new JniArgumentValue (((global::Java.Lang.Object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle));
				__p0 [2] = new JniArgumentValue (((global::Java.Lang.Object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle));
					// The lookup key differs from the finished variant only in the method name, so
					// a wrong name selects the wrong Java callback.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onModeDeserializationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __p0);
			} finally {
				// Keeps all three wrappers reachable until the Java call has returned, as in the
				// methods above.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The settings callbacks differ from the mode callbacks only in their second parameter,
		/// which is a settings object, and that type is reflected in the JNI signature.
		/// </summary>
		[global::Android.Runtime.Register ("onSettingsDeserializationFinished", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationFinished_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void OnSettingsDeserializationFinished (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
		{
			try {
				var __p0 = stackalloc JniArgumentValue[3];
				// Argument one is the deserializer, two the settings object and three the JSON
				// value, in signature order.
				__p0 [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle));
				__p0 [1] = new JniArgumentValue (((global::Java.Lang.Object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle));
				__p0 [2] = new JniArgumentValue (((global::Java.Lang.Object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle));
					// The signature string names NativeSparkScanSettings rather than
					// NativeSparkScan, so it resolves to a different Java overload than the mode
					// callbacks.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onSettingsDeserializationFinished.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __p0);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// The settings started callback, which has the same layout as the settings finished
		/// callback above.
		/// </summary>
		[global::Android.Runtime.Register ("onSettingsDeserializationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", "GetOnSettingsDeserializationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_serialization_NativeSparkScanDeserializer_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Lcom_evsanix_datacapture_core_internal_sdk_json_NativeJsonValue_Handler")]
		public override unsafe void OnSettingsDeserializationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Serialization.NativeSparkScanDeserializer p0, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p1, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Json.NativeJsonValue p2)
		{
			try {
				var __p0 = stackalloc JniArgumentValue[3];
				// Any of the three arguments may be null; each one is checked on its own and
				// becomes a zero handle independently.
				__p0 [0] = new JniArgumentValue (((global::Java.Lang.Object) p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle));
				__p0 [1] = new JniArgumentValue (((global::Java.Lang.Object) p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle));
				__p0 [2] = new JniArgumentValue (((global::Java.Lang.Object) p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle));
					// Resolved against the same shared _members table, so after the first call the
					// method lookup comes from its cache.
					_members.InstanceMethods.InvokeAbstractVoidMethod ("onSettingsDeserializationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/serialization/NativeSparkScanDeserializer;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;Lcom/evsanix/datacapture/core/internal/sdk/json/NativeJsonValue;)V", this, __p0);
			} finally {
				// Runs whether or not the invocation throws, so the wrappers outlive the native
				// call in every case.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
			}
		}

	}
}
