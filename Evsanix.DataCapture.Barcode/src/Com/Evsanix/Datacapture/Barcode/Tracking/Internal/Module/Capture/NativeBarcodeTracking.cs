using System;
using Android.Runtime;
using Java.Interop;
using Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async;

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTracking : global::Java.Lang.Object {

		/// <summary>
		/// This caches the JNI class lookup and method ids for the Java class named here. Every
		/// call in this type goes through this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTracking));

		/// <summary>
		/// This gives the raw JNI class handle. It stays valid as long as _members holds its class
		/// reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The threshold class and type tell the runtime where managed overrides stop and Java
			// implementations begin when it dispatches virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is used when a wrapper is made for a Java object that already exists. No new Java
		/// instance is created.
		/// </summary>
		protected NativeBarcodeTracking (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/constructor[@name='NativeBarcodeTracking' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTracking () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the Java side already created the object and is
			// activating this managed peer for it. Returning early keeps a second Java instance
			// from being created and bound to the same wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// This is the normal managed-first path. StartCreateInstance builds the Java object
			// for the runtime type of this, so a managed subclass gets its Java counterpart rather
			// than the abstract base. SetHandle must run before FinishCreateInstance so the peer
			// is registered when the Java constructor finishes. TransferLocalRef makes this
			// wrapper own the local reference returned by the start call.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='getBarcodeTrackingLicenseInfo' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo BarcodeTrackingLicenseInfo {
			[Register ("getBarcodeTrackingLicenseInfo", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingLicenseInfo;", "GetGetBarcodeTrackingLicenseInfoHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='getContext' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='isEnabled' and count(parameter)=0]"
		public abstract bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")] get;
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")] set;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='isAttachedToContext' and count(parameter)=0]"
		public abstract bool IsAttachedToContext {
			[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='getSession' and count(parameter)=0]"
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession Session {
			[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")] get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='activateState' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activateState", "(Ljava/lang/String;)V", "GetActivateState_Ljava_lang_String_Handler")]
		public abstract void ActivateState (string? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='addListenerAsync' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingListener'] and parameter[2][@type='int']]"
		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public abstract void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0, int p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='applySettingsWrapped' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings']]"
		[Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='asDataCaptureMode' and count(parameter)=0]"
		[Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public abstract void Clear ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='removeListenerAsync' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingListener']]"
		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public abstract void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='shouldUseEngineDrivenAnimations' and count(parameter)=0]"
		[Register ("shouldUseEngineDrivenAnimations", "()Z", "GetShouldUseEngineDrivenAnimationsHandler")]
		public abstract bool ShouldUseEngineDrivenAnimations ();

		/// <summary>
		/// These fields and handler methods are reached only by name, through the third argument of
		/// the Register attributes. Warning 0169 is turned off because the compiler sees no direct
		/// use of them.
		/// </summary>
		static Delegate? cb_getBarcodeTrackingLicenseInfo;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by name when it binds the Java native method of a managed
		/// subclass to n_GetBarcodeTrackingLicenseInfo.
		/// </summary>
		static Delegate GetGetBarcodeTrackingLicenseInfoHandler ()
		{
			// The delegate is built once and cached, so the marshalling wrapper is not rebuilt on
			// every registration. There is no lock. Two threads racing here can each create an
			// equal delegate, and the last write is the one kept.
			if (cb_getBarcodeTrackingLicenseInfo is null)
				cb_getBarcodeTrackingLicenseInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBarcodeTrackingLicenseInfo);
			return cb_getBarcodeTrackingLicenseInfo;
		}

		static IntPtr n_GetBarcodeTrackingLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			// Java invokes this callback on a managed subclass. The handle belongs to the calling
			// Java frame, so DoNotTransfer looks up or creates the wrapper without taking
			// ownership. The ! assumes Java never calls an instance method with a null receiver.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle returns a fresh local reference that Java receives as the method
			// result. A null property value becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.BarcodeTrackingLicenseInfo);
		}
#pragma warning restore 0169

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext is null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}
#pragma warning restore 0169

		static Delegate? cb_isEnabled;
#pragma warning disable 0169
		static Delegate GetIsEnabledHandler ()
		{
			if (cb_isEnabled is null)
				cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
			return cb_isEnabled;
		}

		static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Enabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetEnabled_ZHandler ()
		{
			if (cb_setEnabled_Z is null)
				cb_setEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetEnabled_Z);
			return cb_setEnabled_Z;
		}

		static void n_SetEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value from Java is forwarded to the managed setter unchanged.
			__this.Enabled = p0;
		}
#pragma warning restore 0169

		static Delegate? cb_isAttachedToContext;
#pragma warning disable 0169
		static Delegate GetIsAttachedToContextHandler ()
		{
			if (cb_isAttachedToContext is null)
				cb_isAttachedToContext = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAttachedToContext);
			return cb_isAttachedToContext;
		}

		static bool n_IsAttachedToContext (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsAttachedToContext;
		}
#pragma warning restore 0169

		static Delegate? cb_getSession;
#pragma warning disable 0169
		static Delegate GetGetSessionHandler ()
		{
			if (cb_getSession is null)
				cb_getSession = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetSession);
			return cb_getSession;
		}

		static IntPtr n_GetSession (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Session);
		}
#pragma warning restore 0169

		static Delegate? cb_activateState_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetActivateState_Ljava_lang_String_Handler ()
		{
			if (cb_activateState_Ljava_lang_String_ is null)
				cb_activateState_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ActivateState_Ljava_lang_String_);
			return cb_activateState_Ljava_lang_String_;
		}

		static void n_ActivateState_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The string is copied into managed memory. DoNotTransfer leaves the caller's local
			// reference alone, and a zero handle gives a null string.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.ActivateState (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I;
#pragma warning disable 0169
		static Delegate GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler ()
		{
			if (cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I is null)
				cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I);
			return cb_addListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I;
		}

		static void n_AddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero listener handle yields null, which is passed through to the override
			// unchanged.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddListenerAsync (p0, p1);
		}
#pragma warning restore 0169

		static Delegate? cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
#pragma warning disable 0169
		static Delegate GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler ()
		{
			if (cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ is null)
				cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_);
			return cb_applySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_;
		}

		static IntPtr n_ApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The settings argument is wrapped without taking ownership, because the reference
			// belongs to the Java caller.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The override's future is turned into a new local reference for Java. Null maps to a
			// zero handle.
			return JNIEnv.ToLocalJniHandle (__this.ApplySettingsWrapped (p0));
		}
#pragma warning restore 0169

		static Delegate? cb_asDataCaptureMode;
#pragma warning disable 0169
		static Delegate GetAsDataCaptureModeHandler ()
		{
			if (cb_asDataCaptureMode is null)
				cb_asDataCaptureMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_AsDataCaptureMode);
			return cb_asDataCaptureMode;
		}

		static IntPtr n_AsDataCaptureMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureMode ());
		}
#pragma warning restore 0169

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Clear);
			return cb_clear;
		}

		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.capture']/class[@name='NativeBarcodeTracking']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.capture.NativeDataCaptureContext'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTrackingSettings']]"
		[Register ("create", "(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking Create (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext? context, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? settings)
		{
			// The id is the Java method name, a dot, and its JNI signature. It must match the Java
			// declaration exactly, or the method lookup fails at call time.
			const string __id = "create.(Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null managed argument is passed to Java as a zero handle, which is a Java
				// null. What create does with a null context or settings is decided on the Java
				// side.
				__args [0] = new JniArgumentValue (context is null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (settings is null ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the new local reference to the returned wrapper, so it is
				// not deleted here. The trailing ! only silences the nullability check. If Java
				// returns null, the caller gets null despite the non-nullable return type.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// KeepAlive keeps both managed wrappers reachable until the JNI call has returned.
				// Without it, the collector could finalize a wrapper after its handle was read
				// into __args, which would release the Java reference while the static call is
				// still using it.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (settings);
			}
		}

		static Delegate? cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_;
#pragma warning disable 0169
		static Delegate GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler ()
		{
			if (cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ is null)
				cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_);
			return cb_removeListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_;
		}

		static void n_RemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveListenerAsync (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_shouldUseEngineDrivenAnimations;
#pragma warning disable 0169
		static Delegate GetShouldUseEngineDrivenAnimationsHandler ()
		{
			if (cb_shouldUseEngineDrivenAnimations is null)
				cb_shouldUseEngineDrivenAnimations = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldUseEngineDrivenAnimations);
			return cb_shouldUseEngineDrivenAnimations;
		}

		static bool n_ShouldUseEngineDrivenAnimations (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ShouldUseEngineDrivenAnimations ();
		}
#pragma warning restore 0169

	}

	/// <summary>
	/// The runtime uses this invoker when a Java object of this abstract type has no managed
	/// subclass. Each member then forwards to the Java implementation through InvokeAbstract*,
	/// which does virtual dispatch on the Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingInvoker : NativeBarcodeTracking {

		/// <summary>
		/// This constructor wraps an existing Java object. The transfer value decides whether the
		/// wrapper takes over the given reference.
		/// </summary>
		public NativeBarcodeTrackingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker has its own peer members keyed to its own type, so method lookups and
		/// ThresholdType resolve against the invoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking", typeof (NativeBarcodeTrackingInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo BarcodeTrackingLicenseInfo {
			[Register ("getBarcodeTrackingLicenseInfo", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingLicenseInfo;", "GetGetBarcodeTrackingLicenseInfoHandler")]
			get {
				const string __id = "getBarcodeTrackingLicenseInfo.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingLicenseInfo;";
				// A null argument pointer is valid here because the method takes no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingLicenseInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext Context {
			[Register ("getContext", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;", "GetGetContextHandler")]
			get {
				const string __id = "getContext.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
			get {
				const string __id = "isEnabled.()Z";
				// Boolean results come back directly, with no reference to release.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
			set {
				const string __id = "setEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is passed as a JNI boolean matching the Z in the signature.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		public override unsafe bool IsAttachedToContext {
			[Register ("isAttachedToContext", "()Z", "GetIsAttachedToContextHandler")]
			get {
				const string __id = "isAttachedToContext.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession Session {
			[Register ("getSession", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;", "GetGetSessionHandler")]
			get {
				const string __id = "getSession.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSession;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSession> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[Register ("activateState", "(Ljava/lang/String;)V", "GetActivateState_Ljava_lang_String_Handler")]
		public override unsafe void ActivateState (string? p0)
		{
			const string __id = "activateState.(Ljava/lang/String;)V";
			// NewString creates a local reference that this method owns. A null p0 gives a zero
			// handle, which reaches Java as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference in finally releases it even when the Java call
				// throws. Local reference slots are limited per native frame, so leaking one per
				// call can exhaust them when this runs often.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("addListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V", "GetAddListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_IHandler")]
		public override unsafe void AddListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0, int p1)
		{
			const string __id = "addListenerAsync.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The listener wrapper must stay reachable until the call returns, because only
				// its raw handle was copied into __args.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("applySettingsWrapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;", "GetApplySettingsWrapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingSettings_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture ApplySettingsWrapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingSettings? p0)
		{
			const string __id = "applySettingsWrapped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingSettings;)Lcom/evsanix/datacapture/core/internal/sdk/common/async/NativeWrappedFuture;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The returned future is wrapped with ownership of the local reference. A null
				// return from Java yields null despite the ! operator.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Async.NativeWrappedFuture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The settings handle was copied as a raw pointer, so the wrapper is kept alive
				// until Java has used it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("asDataCaptureMode", "()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;", "GetAsDataCaptureModeHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode AsDataCaptureMode ()
		{
			const string __id = "asDataCaptureMode.()Lcom/evsanix/datacapture/core/internal/sdk/capture/NativeDataCaptureMode;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The local reference is owned by the returned wrapper. A null Java result gives null.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Capture.NativeDataCaptureMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		[Register ("clear", "()V", "GetClearHandler")]
		public override unsafe void Clear ()
		{
			const string __id = "clear.()V";
			// Void methods with no arguments pass null for the argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("removeListenerAsync", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V", "GetRemoveListenerAsync_Lcom_evsanix_datacapture_barcode_tracking_internal_module_capture_NativeBarcodeTrackingListener_Handler")]
		public override unsafe void RemoveListenerAsync (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTrackingListener? p0)
		{
			const string __id = "removeListenerAsync.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTrackingListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The same rule applies here: the listener must outlive the call that removes it.
				global::System.GC.KeepAlive (p0);
			}
		}

		[Register ("shouldUseEngineDrivenAnimations", "()Z", "GetShouldUseEngineDrivenAnimationsHandler")]
		public override unsafe bool ShouldUseEngineDrivenAnimations ()
		{
			const string __id = "shouldUseEngineDrivenAnimations.()Z";
			// The Java result is returned as is. This wrapper keeps no state of its own.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
		}
	}
}
