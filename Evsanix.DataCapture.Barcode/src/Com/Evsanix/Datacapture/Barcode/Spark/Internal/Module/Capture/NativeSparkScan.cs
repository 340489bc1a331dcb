/*
 * Lets .NET code call an abstract Java class and lets .NET subclasses answer Java calls made on
 * it. Calls from Java enter through the static n_ callbacks. Each member's Register attribute
 * names a Get...Handler method, which builds that callback's delegate once and caches it in a
 * static field. The callback finds the managed peer of the Java object and forwards to the
 * abstract member, turning any returned object into a local JNI handle. Calls from .NET go through
 * the shared _members table, which both the constructor and the static Create factory use.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", DoNotGenerateAcw=true)]
	public abstract partial class NativeSparkScan : global::Java.Lang.Object {
		/// <summary>
		/// _members pairs the JNI class path with this managed type. Every class handle,
		/// constructor call and static Create call in this class is resolved through it, so the
		/// path string must match the Java class exactly or the class cannot be found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan", typeof (NativeSparkScan));

		/// <summary>
		/// Exposes the raw JNI handle of the Java class, which is the same value ThresholdClass
		/// returns.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base table so that member lookups on instances of this type use this
		/// class's JNI metadata instead of the base Java.Lang.Object entries.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base Java.Lang.Object the class handle and
		/// managed type of this binding, so it can compare them with an instance's actual runtime
		/// type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type registered in _members, which is NativeSparkScan itself and
			// never a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists. With
		/// TransferLocalRef the peer takes over the passed local reference and releases it. With
		/// DoNotTransfer the caller keeps ownership.
		/// </summary>
		protected NativeSparkScan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/constructor[@name='NativeSparkScan' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeSparkScan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is nonzero only if the runtime attached this peer to a Java object before
			// this body ran. In that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Begins creating a Java object through the no-argument "()V" constructor. Passing
				// GetType() lets the runtime build the Java counterpart of the concrete managed
				// subclass, because this abstract class cannot be instantiated itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// With TransferLocalRef the peer takes ownership of the new local reference and
				// keeps its own lasting reference to the Java object. The Java object then stays
				// alive as long as this peer holds it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction of the Java object. It must come after SetHandle, because
				// it works on the handle that this peer now owns.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java getContext calls. It stays null until
		/// GetGetContextHandler is first called.
		/// </summary>
		static Delegate cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			// The first call wraps n_GetContext with JNINativeWrapper.CreateDelegate, which
			// handles exceptions that cross between Java and .NET. Every later call returns the
			// same delegate.
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetContext));
			return cb_getContext;
		}

		/// <summary>
		/// Java-side entry point for getContext. jnienv is the calling thread's JNI environment,
		/// and native__this is the Java object whose managed peer is needed.
		/// </summary>
		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI caller. The peer
			// found here is an instance of a concrete subclass, since this class is abstract.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a new local reference for Java to receive. A null Context becomes a zero
			// handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		/// <summary>
		/// Each concrete subclass supplies the capture context. The Register attribute binds this
		/// getter to the Java method getContext, its JNI signature and the handler above.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getContext' and count(parameter)=0]"
			[Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")] get;
		}

		/// <summary>
		/// Holds the cached delegate for Java isEnabled calls. It is filled on first request.
		/// </summary>
		static Delegate cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			// _JniMarshal_PP_Z matches a callback that takes only env and this and returns a JNI
			// boolean.
			if (cb_isEnabled == null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_Z (n_IsEnabled));
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A bool crosses JNI as a primitive value, so unlike the object getters this needs no
			// handle conversion.
			return __this.Enabled;
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached delegate for Java setEnabled calls.
		/// </summary>
		static Delegate cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			// _JniMarshal_PPZ_V matches env, this and one boolean argument, with no return value.
			if (cb_setEnabled_Z == null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_SetEnabled_Z));
			return cb_setEnabled_Z;
		}

		/// <summary>
		/// p0 arrives as a JNI boolean that has already been mapped to a .NET bool.
		/// </summary>
		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Runs the subclass setter. Nothing is returned to Java.
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter are registered separately. A subclass must implement both for
		/// Java isEnabled and setEnabled calls to reach it.
		/// </summary>
		public abstract bool Enabled {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='isEnabled' and count(parameter)=0]"
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set;
		}

		/// <summary>
		/// Holds the cached delegate for Java getSession calls.
		/// </summary>
		static Delegate cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			// Creates the delegate once, following the same lazy pattern as the other handlers.
			if (cb_getSession == null)
				cb_getSession = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSession));
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the session object back to Java as a new local reference. A null session
			// becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		/// <summary>
		/// The Java getSession method is bound to this abstract getter, and each subclass decides
		/// which session object it returns.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSession Session {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSession' and count(parameter)=0]"
			[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSession;", "GetGetSessionHandler")] get;
		}

		/// <summary>
		/// Holds the cached delegate for Java getSparkScanLicenseInfo calls.
		/// </summary>
		static Delegate cb_getSparkScanLicenseInfo;
#pragma warning disable 0169
		static Delegate GetGetSparkScanLicenseInfoHandler ()
		{
			if (cb_getSparkScanLicenseInfo == null)
				cb_getSparkScanLicenseInfo = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSparkScanLicenseInfo));
			return cb_getSparkScanLicenseInfo;
		}

		static IntPtr n_GetSparkScanLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The license info object returned by the subclass is passed back to Java as a fresh
			// local reference.
			return JNIEnv.ToLocalJniHandle (__this.SparkScanLicenseInfo);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only from Java's side, since only a getter is registered.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanLicenseInfo SparkScanLicenseInfo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSparkScanLicenseInfo' and count(parameter)=0]"
			[Register ("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanLicenseInfo;", "GetGetSparkScanLicenseInfoHandler")] get;
		}

		/// <summary>
		/// Holds the cached delegate for Java getSuccessFeedback calls.
		/// </summary>
		static Delegate cb_getSuccessFeedback;
#pragma warning disable 0169
		static Delegate GetGetSuccessFeedbackHandler ()
		{
			if (cb_getSuccessFeedback == null)
				cb_getSuccessFeedback = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetSuccessFeedback));
			return cb_getSuccessFeedback;
		}

		static IntPtr n_GetSuccessFeedback (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the feedback object returned by the subclass into a local reference for the
			// Java caller.
			return JNIEnv.ToLocalJniHandle (__this.SuccessFeedback);
		}
#pragma warning restore 0169

		/// <summary>
		/// Holds the cached delegate for Java setSuccessFeedback calls.
		/// </summary>
		static Delegate cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
#pragma warning disable 0169
		static Delegate GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler ()
		{
			if (cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ == null)
				cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_));
			return cb_setSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_;
		}

		static void n_SetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The feedback argument is resolved to its managed wrapper without taking ownership. A
			// zero handle from Java yields null, and that null is then passed on to the setter.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SuccessFeedback = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter are bound to Java getSuccessFeedback and setSuccessFeedback
		/// through separate handlers.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeFeedback SuccessFeedback {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='getSuccessFeedback' and count(parameter)=0]"
			[Register ("getSuccessFeedback", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;", "GetGetSuccessFeedbackHandler")] get;
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setSuccessFeedback' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeFeedback']]"
			[Register ("setSuccessFeedback", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeFeedback;)V", "GetSetSuccessFeedback_Lcom_evsanix_datacapture_core_internal_sdk_capture_NativeFeedback_Handler")] set;
		}

		/// <summary>
		/// Holds the cached delegate for Java addListenerAsync calls.
		/// </summary>
		static Delegate cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
#pragma warning disable 0169
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ == null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_));
			return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		}

		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener's managed wrapper. Java keeps ownership of the reference it
			// passed in.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Control returns to Java as soon as the override returns, and there is no result to
			// marshal.
			__this.AddListenerAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='addListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0);

		/// <summary>
		/// Holds the cached delegate for Java applySettingsWrapped calls.
		/// </summary>
		static Delegate cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
#pragma warning disable 0169
		static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler ()
		{
			if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ == null)
				cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_));
			return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_;
		}

		static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The settings argument is resolved to its managed wrapper without taking over the
			// caller's reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The NativeWrappedFuture returned by the override is handed back to Java as a new
			// local reference, which Java owns after the call.
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsWrapped (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='applySettingsWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings']]"
		[Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings p0);

		/// <summary>
		/// Holds the cached delegate for Java asDataCaptureMode calls.
		/// </summary>
		static Delegate cb_asDataCaptureMode;
#pragma warning disable 0169
		static Delegate GetAsDataCaptureModeHandler ()
		{
			if (cb_asDataCaptureMode == null)
				cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_AsDataCaptureMode));
			return cb_asDataCaptureMode;
		}

		static IntPtr n_AsDataCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the mode object returned by the override to Java as a local reference. A null
			// result becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureMode ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='asDataCaptureMode' and count(parameter)=0]"
		[Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanSettings']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext context, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanSettings settings)
		{
			// __id joins the Java method name and its JNI signature. The static method lookup in
			// _members is keyed on this exact string, so it must match the Java declaration.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanSettings;)Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;";
			try {
				// Reserves two JNI argument slots on the stack, filled in parameter order: context
				// first, then settings.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is sent as a zero handle, and Java receives it as null. The same
				// applies to settings on the next line.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				// Calls the static Java create method. __rm is a local reference to the object it
				// returns.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the resulting wrapper take over and release the local
				// reference. If Java returned null, this returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps both wrappers reachable until the Java call has returned.
				// Without it, neither could be finalized and have its handle released while Java
				// is still using it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Holds the cached delegate for Java removeListenerAsync calls.
		/// </summary>
		static Delegate cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ == null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_));
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_;
		}

		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Resolves the listener to its managed wrapper. This should be the same peer that was
			// passed to AddListenerAsync if the Java side reuses the same object.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards to the subclass, and nothing is returned to Java.
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.spark.internal.module.capture.NativeSparkScanListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScanListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_spark_internal_module_capture_NativeSparkScanListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScanListener p0);

		/// <summary>
		/// Holds the cached delegate for Java setAnalyticsEventExtensionDelegateAsync calls.
		/// </summary>
		static Delegate cb_setAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_;
#pragma warning disable 0169
		static Delegate GetSetAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_Handler ()
		{
			if (cb_setAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_ == null)
				cb_setAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_));
			return cb_setAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_;
		}

		static void n_SetAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The delegate argument is resolved without taking ownership, and a zero handle
			// becomes null.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeEventExtensionDelegate> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the resolved delegate to the subclass override.
			__this.SetAnalyticsEventExtensionDelegateAsync (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setAnalyticsEventExtensionDelegateAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.analytics.NativeEventExtensionDelegate']]"
		[Register ("setAnalyticsEventExtensionDelegateAsync", "(Lcom/evsanix/datacapture/core/internal/sdk/analytics/NativeEventExtensionDelegate;)V", "GetSetAnalyticsEventExtensionDelegateAsync_Lcom_evsanix_datacapture_core_internal_sdk_analytics_NativeEventExtensionDelegate_Handler")]
		public abstract void SetAnalyticsEventExtensionDelegateAsync (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Analytics.NativeEventExtensionDelegate p0);

		/// <summary>
		/// Holds the cached delegate for Java setFilteredOutBarcodes calls. The Java parameter type
		/// is ArrayList.
		/// </summary>
		static Delegate cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
#pragma warning disable 0169
		static Delegate GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ == null)
				cb_setFilteredOutBarcodes_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetFilteredOutBarcodes_Ljava_util_ArrayList_));
			return cb_setFilteredOutBarcodes_Ljava_util_ArrayList_;
		}

		static void n_SetFilteredOutBarcodes_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java ArrayList handle in a JavaList of NativeBarcode, which the override
			// receives as an IList. The handle stays owned by the caller.
			var p0 = global::Android.Runtime.JavaList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			// Passes the list to the subclass override, with no result returned.
			__this.SetFilteredOutBarcodes (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='setFilteredOutBarcodes' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList&lt;com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode&gt;']]"
		[Register ("setFilteredOutBarcodes", "(Ljava/util/ArrayList;)V", "GetSetFilteredOutBarcodes_Ljava_util_ArrayList_Handler")]
		public abstract void SetFilteredOutBarcodes (global::System.Collections.Generic.IList<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> p0);

		/// <summary>
		/// Holds the cached delegate for Java triggerScanEventsCollection calls.
		/// </summary>
		static Delegate cb_triggerScanEventsCollection;
#pragma warning disable 0169
		static Delegate GetTriggerScanEventsCollectionHandler ()
		{
			// _JniMarshal_PP_V matches a callback with no arguments beyond env and this, and no
			// result.
			if (cb_triggerScanEventsCollection == null)
				cb_triggerScanEventsCollection = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_TriggerScanEventsCollection));
			return cb_triggerScanEventsCollection;
		}

		static void n_TriggerScanEventsCollection (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Forwards the trigger to the subclass. It passes no data in either direction.
			__this.TriggerScanEventsCollection ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.spark.internal.module.capture']/class[@name='NativeSparkScan']/method[@name='triggerScanEventsCollection' and count(parameter)=0]"
		[Register ("triggerScanEventsCollection", "()V", "GetTriggerScanEventsCollectionHandler")]
		public abstract void TriggerScanEventsCollection ();
	}
}
