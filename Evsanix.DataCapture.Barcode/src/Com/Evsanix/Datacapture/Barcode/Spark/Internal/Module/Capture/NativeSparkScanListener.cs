/*
 * Bridges a Java listener for scan events to .NET in both directions. When managed code subclasses
 * NativeSparkScanListener, Java calls its four callbacks through JNI. The runtime asks each
 * Get...Handler method for a delegate, and each n_ method turns the raw JNI handles back into
 * managed wrappers before calling the abstract override. When a Java object that implements the
 * listener reaches managed code with no managed subclass behind it, NativeSparkScanListenerInvoker
 * wraps it and forwards each call the other way, packing the arguments into a JNI argument array.
 * Both types resolve their Java class and method IDs through a static JniPeerMembers table keyed
 * by the same Java class name.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {
	/// <summary>
	/// <para>A interface to be used to register a listener for the onSessionUpdated callback of the SparkScan along with a frame data </para>
	/// </summary>
	/// <java-name>
	/// com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener
	/// </java-name>
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanListener : global::Java.Lang.Object {
		/// <summary>
		/// Cached marshalling delegates, one per Java callback. Each starts null, is filled the
		/// first time its Get...Handler method runs, and is then reused for every later request.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
		/// <summary>
		/// The onScan and onSessionUpdated delegates take three object references (scan, session,
		/// frame data) besides the JNI environment and receiver. The two observation delegates take
		/// only one.
		/// </summary>
		static Delegate? cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		/// <java-name>
		/// onObservationStarted
		/// </java-name>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
		public abstract void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan scan);
		/// <java-name>
		/// onObservationStopped
		/// </java-name>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
		public abstract void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan scan);
		/// <java-name>
		/// onScan
		/// </java-name>
		[Register ("onScan", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnScan (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan scan, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData frameData);
		/// <java-name>
		/// onSessionUpdated
		/// </java-name>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public abstract void OnSessionUpdated (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan scan, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData frameData);

		/// <summary>
		/// JNI handle of the Java listener class, read from the shared peer-members table. The new
		/// modifier hides the base class_ref, so lookups made against this type resolve to the
		/// listener class and not to the base Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		/// <summary>
		/// Gives the runtime this binding's peer-members table, so instance creation and method
		/// calls use the listener's Java class and its method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}
		/// <summary>
		/// ThresholdClass and ThresholdType tell the binding runtime which Java class and which
		/// managed type this binding level corresponds to. Both come from _members, so they stay
		/// consistent with each other.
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
		/// Used when the runtime wraps an existing Java object. The transfer value says whether
		/// this wrapper takes over the incoming JNI reference or only borrows it.
		/// </summary>
		protected NativeSparkScanListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java instance for a managed subclass by running the Java no-argument
		/// constructor.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this managed object is already bound to a Java object.
			// Returning early keeps a second Java peer from being created for the same instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// GetType() gives the runtime type, so a managed subclass gets an instance of its own
			// Java peer class and not of the abstract listener class.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The handle is bound before FinishCreateInstance runs the Java constructor, so the
			// managed object is already linked to its Java object during that call.
			// TransferLocalRef lets the wrapper take over the local reference that
			// StartCreateInstance returned.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);

			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Supplies the delegate the runtime registers as the native implementation of
		/// onObservationStarted; this method is named in the Register attribute of that callback.
		/// The delegate wraps n_OnObservationStarted, is built on the first request and is cached
		/// in the static field after that.
		/// </summary>
		static Delegate? GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
		}

		/// <summary>
		/// Entry point Java reaches when onObservationStarted is called on the Java peer of a
		/// managed subclass. native__this is the receiver and native_scan is the argument, both as
		/// raw JNI references.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scan)
		{
			// DoNotTransfer is used because these references belong to the JNI call frame, so the
			// wrappers must neither take ownership of them nor release them.
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passes null, GetObject yields null and the override receives it despite the
			// non-nullable parameter type. The ! only affects nullability analysis.
			var scan = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_scan, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed override. The other three callbacks below follow the same
			// unwrap-then-call pattern.
			__this.OnObservationStarted (scan);
		}

		/// <summary>
		/// Same lazy build-and-cache as above, for onObservationStopped, with the same
		/// one-reference marshal shape.
		/// </summary>
		static Delegate? GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_;
		}

		/// <summary>
		/// Java-to-managed entry for onObservationStopped. It borrows the receiver and scan
		/// references exactly as the started callback does.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scan)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scan = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_scan, JniHandleOwnership.DoNotTransfer)!;
			__this.OnObservationStopped (scan);
		}

		/// <summary>
		/// The onScan delegate uses the three-reference marshal shape because the Java method takes
		/// scan, session and frame data.
		/// </summary>
		static Delegate? GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			if (cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Unwraps all three arguments before calling OnScan, so the override sees managed wrappers
		/// for the callback's scan, session and frame data. None of these wrappers owns its
		/// reference.
		/// </summary>
		static void n_OnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scan, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scan = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_scan, JniHandleOwnership.DoNotTransfer)!;
			// The arguments arrive in JNI signature order, so native_session is the second
			// reference after native_scan. Reordering these parameters would hand the override the
			// wrong objects.
			var session = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var frameData = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnScan (scan, session, frameData);
		}

		/// <summary>
		/// onSessionUpdated shares onScan's JNI signature and marshal shape. Only the Java method
		/// name and the override that gets called differ.
		/// </summary>
		static Delegate? GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_;
		}

		/// <summary>
		/// Java-to-managed entry for onSessionUpdated. It converts the three borrowed references
		/// the same way the onScan entry does.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_scan, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeSparkScanListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var scan = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (native_scan, JniHandleOwnership.DoNotTransfer)!;
			var session = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession> (native_session, JniHandleOwnership.DoNotTransfer)!;
			var frameData = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSessionUpdated (scan, session, frameData);
		}

		/// <summary>
		/// Shared by every member above. It resolves the Java class by its JNI name and caches
		/// method IDs, and typeof(NativeSparkScanListener) records the managed type bound at this
		/// level.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", typeof (NativeSparkScanListener));
	}

	/// <java-name>
	/// com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener
	/// </java-name>
	[Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", DoNotGenerateAcw=true)]
	internal class NativeSparkScanListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener {
		/// <summary>
		/// The invoker wraps a Java object that implements the listener but has no managed
		/// subclass, so managed code can call its callbacks. The base constructor takes the handle
		/// under the given ownership.
		/// </summary>
		public NativeSparkScanListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		/// <summary>
		/// Overridden so that calls made through the invoker resolve against the invoker's own
		/// peer-members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the invoker, not the abstract base, as the managed type for this binding level.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Uses the same Java class name as the base table but is bound to the invoker type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener", typeof (NativeSparkScanListenerInvoker));
		/// <java-name>
		/// onObservationStarted
		/// </java-name>
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
		public override unsafe void OnObservationStarted (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? scan)
		{
			// Packs the argument into a one-slot stack array and calls onObservationStarted on the
			// Java object through virtual dispatch, so whatever implementation that object has is
			// the one that runs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scan is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((scan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scan).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", this, __args);
			} finally {
				// Keeps the scan wrapper reachable until the JNI call returns, so its Java
				// reference cannot be released mid-call. Because this sits in finally, it also
				// holds when the call throws.
				GC.KeepAlive (scan);
			}
		}

		/// <java-name>
		/// onObservationStopped
		/// </java-name>
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", "GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Handler")]
		public override unsafe void OnObservationStopped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? scan)
		{
			// Same shape as OnObservationStarted, but invokes onObservationStopped on the wrapped
			// Java object.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((scan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scan).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)V", this, __args);
			} finally {
				GC.KeepAlive (scan);
			}
		}

		/// <java-name>
		/// onScan
		/// </java-name>
		[Register ("onScan", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnScan (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? scan, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? frameData)
		{
			// Three slots, one per parameter in JNI signature order: scan, session, frameData.
			// Swapping them would pass the wrong objects to Java.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((scan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scan).Handle);
				__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				// Each argument that is null becomes a zero handle, so any of the three can reach
				// Java as null.
				__args [2] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onScan.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", this, __args);
			} finally {
				// All three wrappers are kept alive for the whole call, not just the first one.
				GC.KeepAlive (scan);
				GC.KeepAlive (session);
				GC.KeepAlive (frameData);
			}
		}

		/// <java-name>
		/// onSessionUpdated
		/// </java-name>
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", "GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScan_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSession_Lcom_evsanix_datacapture_core_internal_sdk_data_NativeFrameData_Handler")]
		public override unsafe void OnSessionUpdated (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan? scan, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession? session, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Data.NativeFrameData? frameData)
		{
			// Mirrors OnScan, invoking onSessionUpdated with the same argument order and the same
			// null handling.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((scan == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scan).Handle);
				__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
				__args [2] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
				// The key joins the Java method name and its JNI signature with a dot. It must
				// match the Java declaration exactly, or the method lookup fails.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onSessionUpdated.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;Lcom/evsanix/datacapture/core/internal/sdk/data/NativeFrameData;)V", this, __args);
			} finally {
				GC.KeepAlive (scan);
				GC.KeepAlive (session);
				GC.KeepAlive (frameData);
			}
		}

	}
}
