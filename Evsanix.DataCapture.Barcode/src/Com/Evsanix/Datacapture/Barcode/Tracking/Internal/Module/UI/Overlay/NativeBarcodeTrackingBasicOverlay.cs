/*
 * Lets Java code and .NET code share one abstract overlay class that controls default brushes,
 * per-barcode brushes, a listener, scan-area guides, a style and named boolean properties. Java
 * calls into a managed subclass through two steps: each abstract member's Register attribute names
 * a static connector, the connector caches a delegate around an n_ method, and that method turns
 * raw JNI handles into managed objects before calling the member. The static factories and brush
 * lookups go the other way: they pack managed handles into a JNI argument array and call the Java
 * static method. Both directions depend on the single _members table, which is bound to the Java
 * class name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace  Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay {
	/// <summary>
	/// DoNotGenerateAcw=true marks the Java class as already existing, so no Java callable wrapper
	/// is produced for it. The class path string must match the Java type exactly, or the peer
	/// lookup in _members fails.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingBasicOverlay : global::Java.Lang.Object {

		/// <summary>
		/// Delegate cache filled on the first call to GetGetDefaultBrushHandler. Each cb_ field
		/// below follows the same rule and stays null until its connector runs.
		/// </summary>
		static Delegate? cb_getDefaultBrush;
		/// <summary>
		/// Java getDefaultBrush and setDefaultBrush reach this property through n_GetDefaultBrush
		/// and n_SetDefaultBrush, which means a subclass only implements plain get and set.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrush {
			[global::Android.Runtime.Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
			get;
			[global::Android.Runtime.Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set;
		}

		static Delegate? cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		static Delegate? cb_getListener;
		/// <summary>
		/// Declared nullable, so the getter may return no listener and the setter may receive none.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener? Listener {
			[global::Android.Runtime.Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
			get;
			[global::Android.Runtime.Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
			set;
		}

		static Delegate? cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
		static Delegate? cb_getShouldShowScanAreaGuides;
		/// <summary>
		/// The "Z" in the JNI signature is a Java boolean, which crosses as a plain bool with no
		/// handle conversion.
		/// </summary>
		public abstract bool ShouldShowScanAreaGuides {
			[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get;
			[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set;
		}

		static Delegate? cb_setShouldShowScanAreaGuides_Z;
		static Delegate? cb_getStyle;
		/// <summary>
		/// Only a getter is registered, so Java code can read the style but cannot assign it
		/// through this binding.
		/// </summary>
		public abstract global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;", "GetGetStyleHandler")]
			get;
		}

		static Delegate? cb_asDataCaptureOverlay;
		/// <summary>
		/// Returns the overlay in its general data-capture form. The handler wraps the result in a
		/// fresh local reference for Java.
		/// </summary>
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

		static Delegate? cb_clearTrackedBarcodeBrushes;
		[global::Android.Runtime.Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
		public abstract void ClearTrackedBarcodeBrushes ();

		/// <summary>
		/// p0 is the property name. The handler converts it from a Java string before forwarding.
		/// </summary>
		static Delegate? cb_getBoolProperty_Ljava_lang_String_;
		[global::Android.Runtime.Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public abstract bool GetBoolProperty (string p0);

		static Delegate? cb_setBoolProperty_Ljava_lang_String_Z;
		[global::Android.Runtime.Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public abstract void SetBoolProperty (string p0, bool p1);

		/// <summary>
		/// The barcode parameter is non-null, while the brush parameter is nullable.
		/// </summary>
		static Delegate? cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		[global::Android.Runtime.Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public abstract void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? p1);

		/// <summary>
		/// The `new` modifier hides the base member of the same name. The getter yields the JNI
		/// class handle held by _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// Wraps an existing Java object. transfer states whether this wrapper takes over the given
		/// reference or leaves ownership with the caller.
		/// </summary>
		protected NativeBarcodeTrackingBasicOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingBasicOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle may already be set before this body runs, for example when the Java side
			// created the object first; creating a second Java instance would then be wrong.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets the Java object be created for the actual runtime type, which
			// may be a managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes ownership of the new local reference. This must happen before
			// FinishCreateInstance, which runs the Java constructor against this handle.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Named as the connector in the getter's Register attribute. It builds the delegate on the
		/// first request and returns the cached one afterward.
		/// </summary>
		static Delegate GetGetDefaultBrushHandler ()
		{
			if (cb_getDefaultBrush == null)
				cb_getDefaultBrush = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDefaultBrush);
			return cb_getDefaultBrush;
		}

		/// <summary>
		/// Java's getDefaultBrush lands here. DoNotTransfer leaves ownership of the incoming this
		/// reference with Java.
		/// </summary>
		static IntPtr n_GetDefaultBrush (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed brush into a new local reference that Java
			// receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.DefaultBrush);
		}

		static Delegate GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Java's setDefaultBrush lands here, with the receiver and the brush passed as raw
		/// handles.
		/// </summary>
		static void n_SetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The brush handle is resolved to its managed wrapper without taking ownership,
			// because Java still owns the argument reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DefaultBrush = p0;
		}

		static Delegate GetGetListenerHandler ()
		{
			if (cb_getListener == null)
				cb_getListener = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetListener);
			return cb_getListener;
		}

		/// <summary>
		/// Same pattern as n_GetDefaultBrush, applied to the listener.
		/// </summary>
		static IntPtr n_GetListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Listener);
		}

		static Delegate GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler ()
		{
			if (cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ == null)
				cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_);
			return cb_setListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_;
		}

		/// <summary>
		/// Receives a listener handle from Java and stores the resolved wrapper through the
		/// abstract setter.
		/// </summary>
		static void n_SetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Listener = p0;
		}

		static Delegate GetGetShouldShowScanAreaGuidesHandler ()
		{
			if (cb_getShouldShowScanAreaGuides == null)
				cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
			return cb_getShouldShowScanAreaGuides;
		}

		/// <summary>
		/// No conversion is needed on return, because a Java boolean maps directly to a C# bool.
		/// </summary>
		static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowScanAreaGuides;
		}

		static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
		{
			if (cb_setShouldShowScanAreaGuides_Z == null)
				cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
			return cb_setShouldShowScanAreaGuides_Z;
		}

		/// <summary>
		/// Receives the new flag from Java and forwards it unchanged.
		/// </summary>
		static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldShowScanAreaGuides = p0;
		}

		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		/// <summary>
		/// Only a read handler exists for the style, matching the getter-only property.
		/// </summary>
		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}

		static Delegate GetAsDataCaptureOverlayHandler ()
		{
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// Calls the subclass's AsDataCaptureOverlay and returns its result to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
		}

		static Delegate GetClearTrackedBarcodeBrushesHandler ()
		{
			if (cb_clearTrackedBarcodeBrushes == null)
				cb_clearTrackedBarcodeBrushes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearTrackedBarcodeBrushes);
			return cb_clearTrackedBarcodeBrushes;
		}

		/// <summary>
		/// Has no arguments and no return value, so this only resolves the receiver and forwards
		/// the call.
		/// </summary>
		static void n_ClearTrackedBarcodeBrushes (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ClearTrackedBarcodeBrushes ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='create' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayStyle']]"
		[global::Android.Runtime.Register ("create", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay Create (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking mode, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle style)
		{
			// The id joins the Java method name and its JNI signature. _members uses it to find
			// the static method.
			const string __id = "create.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
			try {
				// Two arguments are placed in stack memory, which is why the method is marked
				// unsafe.
				var __args = stackalloc JniArgumentValue [2];
				// A null mode is sent as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				__args [1] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				// Calls the Java static create method with both handles and receives a raw object
				// reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the new managed wrapper,
				// so it is not released twice.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps mode reachable until the Java call finishes, so its handle stays valid
				// while Java uses it.
				GC.KeepAlive (mode);
				GC.KeepAlive (style);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='createWithDefaultStyle' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.capture.NativeBarcodeTracking']]"
		[global::Android.Runtime.Register ("createWithDefaultStyle", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay CreateWithDefaultStyle (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Capture.NativeBarcodeTracking mode)
		{
			// Same lookup scheme as Create, but the signature takes only the tracking mode.
			const string __id = "createWithDefaultStyle.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/capture/NativeBarcodeTracking;)Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null mode is sent as a zero handle.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps mode alive until the static call has returned.
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='defaultBrush' and count(parameter)=0]"
		[global::Android.Runtime.Register ("defaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush InvokeDefaultBrush ()
		{
			// Takes no parameters, so the argument list passed on the next line is null.
			const string __id = "defaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// The caller receives a managed wrapper that owns the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetGetBoolProperty_Ljava_lang_String_Handler ()
		{
			if (cb_getBoolProperty_Ljava_lang_String_ == null)
				cb_getBoolProperty_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_GetBoolProperty_Ljava_lang_String_);
			return cb_getBoolProperty_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's getBoolProperty lands here. The string key is converted to a managed string
		/// before the lookup.
		/// </summary>
		static bool n_GetBoolProperty_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operator only silences the compiler. If Java passes null, the
			// subclass receives it unchanged.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetBoolProperty (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']/method[@name='getDefaultBrushForStyle' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayStyle']]"
		[global::Android.Runtime.Register ("getDefaultBrushForStyle", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultBrushForStyle (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle style)
		{
			// Gets the brush tied to a given style by calling a Java static method.
			const string __id = "getDefaultBrushForStyle.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null style is sent as a zero handle.
				__args [0] = new JniArgumentValue (style == null ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps style alive until the Java call returns.
				GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Connector for setBoolProperty, whose signature takes a string and a boolean.
		/// </summary>
		static Delegate GetSetBoolProperty_Ljava_lang_String_ZHandler ()
		{
			if (cb_setBoolProperty_Ljava_lang_String_Z == null)
				cb_setBoolProperty_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_SetBoolProperty_Ljava_lang_String_Z);
			return cb_setBoolProperty_Ljava_lang_String_Z;
		}

		/// <summary>
		/// Receives the key as a handle and the value as a plain bool.
		/// </summary>
		static void n_SetBoolProperty_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The key is converted without taking ownership of the Java string reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetBoolProperty (p0, p1);
		}

		/// <summary>
		/// Connector for setTrackedBarcodeBrush, which carries two object handles.
		/// </summary>
		static Delegate GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Java passes the tracked barcode and the brush as two separate handles.
		/// </summary>
		static void n_SetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<NativeBarcodeTrackingBasicOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both handles are resolved without ownership, because Java keeps the argument
			// references.
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The brush may be null, as allowed by the nullable parameter of
			// SetTrackedBarcodeBrush.
			__this.SetTrackedBarcodeBrush (p0, p1);
		}

		/// <summary>
		/// The one member table for this class, created when the type is loaded. Its class name
		/// string must match the Register attribute above. Every static call, the constructor and
		/// class_ref resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlay));
	}
}
