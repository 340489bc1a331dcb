/*
 * Managed peer for an abstract Java overlay class, with calls flowing both ways. Managed callers
 * use the static factories and default-brush methods. Each one packs its arguments into a JNI
 * argument array and calls a Java static method through the shared _members table. When Java calls
 * an abstract instance member on a managed subclass, the call lands in a static n_* callback. That
 * callback finds the managed object for the incoming handle and forwards to the abstract property
 * or method. Each callback delegate is built lazily by the Get...Handler method named in the
 * matching Register attribute, then cached in a static field. NativeSparkScanOverlayInvoker
 * supplies the versions of the abstract members that call into Java.
 */
using Java.Interop;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture;
using System;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI {

	/// <summary>
	/// Spark Scan overlay.
	/// </summary>
	/// <java-name>com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay</java-name>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", DoNotGenerateAcw=true)]
	public abstract class NativeSparkScanOverlay : global::Java.Lang.Object {

		/// <summary>
		/// Binds the Java class name to this managed type once. Every constructor call, static call
		/// and type lookup in this class goes through this table, so the class string must match
		/// the Java class exactly or method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", typeof (NativeSparkScanOverlay));

		/// <summary>
		/// Returns the JNI handle of the Java class from the same peer table. The new modifier
		/// hides the base member of the same name, so code in this class gets this class rather
		/// than the base Java object class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle held in _members, so the base runtime works with this
		/// level of the hierarchy.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered in _members; the invoker overrides this with its own
		/// type.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer argument
		/// says whether the wrapper takes over the given reference; NativeSparkScanOverlayInvoker
		/// reaches the base through this constructor.
		/// </summary>
		protected NativeSparkScanOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		[Register (".ctor", "()V", "")]
		public unsafe NativeSparkScanOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle already set means a Java object is already bound to this instance, so the
			// method returns early rather than creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Passes the runtime type of this, not NativeSparkScanOverlay, so a managed subclass
			// gets a Java peer for its own type. The "()V" id selects the Java no-argument
			// constructor. SetHandle then adopts the new local reference, and FinishCreateInstance
			// completes construction in that order.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for Java's getBrushForRecognizedBarcodes; it stays null until the
		/// handler method is first asked for it.
		/// </summary>
		static Delegate cb_getBrushForRecognizedBarcodes;
#pragma warning disable 0169
		/// <summary>
		/// Named as the handler in the Register attribute on the BrushForRecognizedBarcodes getter.
		/// It wraps n_GetBrushForRecognizedBarcodes in a delegate on the first request and returns
		/// the cached one after that.
		/// </summary>
		static Delegate GetGetBrushForRecognizedBarcodesHandler ()
		{
			if (cb_getBrushForRecognizedBarcodes == null)
				cb_getBrushForRecognizedBarcodes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBrushForRecognizedBarcodes);
			return cb_getBrushForRecognizedBarcodes;
		}

		/// <summary>
		/// Runs when Java calls the getter on a managed subclass. It looks up the managed object
		/// for native__this without taking ownership of that handle, reads the abstract property,
		/// and returns a new local JNI reference for Java to receive.
		/// </summary>
		static IntPtr n_GetBrushForRecognizedBarcodes (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.BrushForRecognizedBarcodes);
		}
#pragma warning restore 0169

		static Delegate cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		static Delegate GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Setter entry point. It converts both the object handle and the brush handle to managed
		/// wrappers with DoNotTransfer, because Java still owns those references, then assigns the
		/// property.
		/// </summary>
		static void n_SetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.BrushForRecognizedBarcodes = p0;
		}
#pragma warning restore 0169

		static Delegate cb_getShouldShowScanAreaGuides;
#pragma warning disable 0169
		static Delegate GetGetShouldShowScanAreaGuidesHandler ()
		{
			if (cb_getShouldShowScanAreaGuides == null)
				cb_getShouldShowScanAreaGuides = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetShouldShowScanAreaGuides);
			return cb_getShouldShowScanAreaGuides;
		}

		/// <summary>
		/// A JNI boolean crosses as a plain value, so the property result is returned directly with
		/// no reference conversion.
		/// </summary>
		static bool n_GetShouldShowScanAreaGuides (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ShouldShowScanAreaGuides;
		}
#pragma warning restore 0169

		static Delegate cb_setShouldShowScanAreaGuides_Z;
#pragma warning disable 0169
		static Delegate GetSetShouldShowScanAreaGuides_ZHandler ()
		{
			if (cb_setShouldShowScanAreaGuides_Z == null)
				cb_setShouldShowScanAreaGuides_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetShouldShowScanAreaGuides_Z);
			return cb_setShouldShowScanAreaGuides_Z;
		}

		/// <summary>
		/// The incoming bool is already a managed value and is assigned as is; only the object
		/// handle needs a lookup.
		/// </summary>
		static void n_SetShouldShowScanAreaGuides_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShouldShowScanAreaGuides = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Only a getter callback exists for getStyle, matching the read-only Style property.
		/// </summary>
		static Delegate cb_getStyle;
#pragma warning disable 0169
		static Delegate GetGetStyleHandler ()
		{
			if (cb_getStyle == null)
				cb_getStyle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStyle);
			return cb_getStyle;
		}

		static IntPtr n_GetStyle (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Style);
		}
#pragma warning restore 0169

		static Delegate cb_asDataCaptureOverlay;
#pragma warning disable 0169
		static Delegate GetAsDataCaptureOverlayHandler ()
		{
			if (cb_asDataCaptureOverlay == null)
				cb_asDataCaptureOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_AsDataCaptureOverlay);
			return cb_asDataCaptureOverlay;
		}

		/// <summary>
		/// Forwards Java's asDataCaptureOverlay to the managed override and hands the resulting
		/// overlay back as a new local reference.
		/// </summary>
		static IntPtr n_AsDataCaptureOverlay (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.AsDataCaptureOverlay ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor's Register attribute gives the Java method name, its JNI signature and the
		/// handler method. The handler connects a Java call on a managed subclass to the n_*
		/// callbacks above.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForRecognizedBarcodes {
			[Register ("getBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForRecognizedBarcodesHandler")] get;
			[Register ("setBrushForRecognizedBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set;
		}

		public abstract bool ShouldShowScanAreaGuides {
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")] get;
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")] set;
		}

		/// <summary>
		/// Read-only. The style is supplied to Create or chosen by CreateWithDefaultStyle, and this
		/// class shows no setter for it.
		/// </summary>
		public abstract global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle Style {
			[Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;", "GetGetStyleHandler")] get;
		}

		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ();

		/// <summary>
		/// Calls the Java static factory with the scan mode and style. A null argument is passed as
		/// a null Java reference (IntPtr.Zero). The returned wrapper takes over the local reference
		/// via TransferLocalRef.
		/// </summary>
		[Register ("create", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay Create (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan mode, global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle style)
		{
			// The id joins the method name and its full JNI signature, which is how the static
			// method is resolved on the Java class.
			const string __id = "create.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;";
			try {
				// Two slots on the stack, filled in the order of the Java signature: mode first,
				// then style.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
				__args [1] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps mode and style reachable until the Java call has returned. Otherwise a
				// collection could release the Java references whose raw handles were just passed
				// in.
				global::System.GC.KeepAlive (mode);
				global::System.GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Same flow as Create with only the mode argument; the Java side picks the style.
		/// </summary>
		[Register ("createWithDefaultStyle", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay CreateWithDefaultStyle (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.Capture.NativeSparkScan mode)
		{
			const string __id = "createWithDefaultStyle.(Lcom/evsanix/datacapture/barcode/spark/internal/module/capture/NativeSparkScan;)Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mode == null) ? IntPtr.Zero : mode.Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (mode);
			}
		}

		/// <summary>
		/// Takes no arguments, so a null argument pointer is passed. The caller receives a wrapper
		/// that takes over the returned local reference.
		/// </summary>
		[Register ("defaultBrushForLocalizedOnlyBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrushForLocalizedOnlyBarcodes ()
		{
			const string __id = "defaultBrushForLocalizedOnlyBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("defaultBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush DefaultBrushForRecognizedBarcodes ()
		{
			const string __id = "defaultBrushForRecognizedBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Asks Java for the default brush that goes with the given style; a null style is passed
		/// as a null reference.
		/// </summary>
		[Register ("getDefaultBrushForStyle", "(Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "")]
		public static unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush GetDefaultBrushForStyle (global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle style)
		{
			const string __id = "getDefaultBrushForStyle.(Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (style);
			}
		}

		/// <summary>
		/// Cached delegate for setBrushForLocalizedOnlyBarcodes. Unlike the recognized-barcode
		/// brush, this one is a write-only method with no getter in this class.
		/// </summary>
		static Delegate cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
#pragma warning disable 0169
		[Register ("setBrushForLocalizedOnlyBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public abstract void SetBrushForLocalizedOnlyBarcodes (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0);

		static Delegate GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler ()
		{
			if (cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ == null)
				cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_);
			return cb_setBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_;
		}

		/// <summary>
		/// Runs when Java calls setBrushForLocalizedOnlyBarcodes on a managed subclass. Both
		/// handles are wrapped without taking ownership before the abstract method is called.
		/// </summary>
		static void n_SetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetBrushForLocalizedOnlyBarcodes (p0);
		}
#pragma warning restore 0169
	}
}
