/*
 * Binds an abstract Java listener class whose two methods pick a brush for a tracked barcode and
 * react to a tap on one. Calls go both ways. When Java calls a method on an object backed by a
 * managed subclass, the handler name in each method's Register attribute leads to a Get…Handler
 * method; that method builds a delegate once and caches it in a static field. The delegate's n_
 * method turns the raw JNI handles back into wrappers and calls the managed override. The Invoker
 * subclass goes the other way: it wraps a Java listener and forwards both methods through JNI. The
 * public constructor creates a Java peer only when no handle is attached yet.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	public abstract class NativeBarcodeTrackingBasicOverlayListener : global::Java.Lang.Object {
		/// <summary>
		/// One table per type, keyed by the Java class name; it caches method ids and backs object
		/// creation in the constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListener));

		/// <summary>
		/// Handle of the Java class reference held by the table; callers use it without releasing
		/// it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Makes JNI dispatch for this type resolve against the listener class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Same class handle as class_ref, read from the same table.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in the table, here the abstract listener type itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java reference; transfer says whether this wrapper takes over
		/// that reference.
		/// </summary>
		protected NativeBarcodeTrackingBasicOverlayListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/constructor[@name='NativeBarcodeTrackingBasicOverlayListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NativeBarcodeTrackingBasicOverlayListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java peer is already attached to this object, so no
			// second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passes the runtime type of this, not the abstract base, so a managed subclass gets
			// its own Java class; null arguments match the no-argument constructor signature.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference becomes this wrapper's handle; it must be set before
			// FinishCreateInstance so the Java object and this wrapper are linked when
			// construction completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same no-argument id.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for brushForTrackedBarcode calls from Java; null until the first
		/// request.
		/// </summary>
		static Delegate? cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute on BrushForTrackedBarcode and
		/// called when a subclass's methods are registered with Java.
		/// </summary>
		static Delegate GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			// Built only on the first request and reused afterwards; CreateDelegate wraps
			// n_BrushForTrackedBarcode… in the runtime's handling for calls that arrive from Java,
			// and the cast fixes its four IntPtr parameters and IntPtr return.
			if (cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ == null)
				cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_);
			return cb_brushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		}

		/// <summary>
		/// Entry point from Java: receives the JNI environment, the listener's handle and the two
		/// argument handles, and returns a handle for the brush.
		/// </summary>
		static IntPtr n_BrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// DoNotTransfer because these handles belong to the incoming JNI call; the wrappers
			// must not release them. The lookup gives the managed object already tied to this Java
			// listener.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle for the overlay gives a null p0, which the abstract method's signature
			// allows.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the tracked barcode the same way, without taking over its reference.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed override, then turns the returned brush into a new local reference
			// that Java receives as the return value; a null brush becomes a zero handle, which
			// Java sees as null.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForTrackedBarcode (p0, p1));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for onTrackedBarcodeTapped calls from Java; null until the first
		/// request.
		/// </summary>
		static Delegate? cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
#pragma warning disable 0169
		/// <summary>
		/// Found through the handler name in the Register attribute on OnTrackedBarcodeTapped.
		/// </summary>
		static Delegate GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler ()
		{
			// Created once, like the brush handler, but cast to a delegate type with no return
			// value, because onTrackedBarcodeTapped is void.
			if (cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ == null)
				cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_);
			return cb_onTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_;
		}

		/// <summary>
		/// Entry point from Java for a tap; the same four raw handles as the brush callback, with
		/// nothing to return.
		/// </summary>
		static void n_OnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			// Borrowed handles again, so DoNotTransfer keeps ownership with the JNI call.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener __this = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle for the overlay gives a null p0.
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed subclass's override with the two wrapped arguments.
			__this.OnTrackedBarcodeTapped (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public abstract void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1);
	}

	/// <summary>
	/// Wraps a Java listener object so both abstract methods can be called from managed code; each
	/// override forwards straight to the Java implementation.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayListenerInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener {

		/// <summary>
		/// Wraps an existing Java listener reference; transfer decides whether this wrapper owns
		/// it.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Separate table keyed to the invoker type, so calls made here resolve their own method
		/// ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener", typeof (NativeBarcodeTrackingBasicOverlayListenerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overrides the base table so calls from this class go through the invoker's table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type, read from its own table.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1)
		{
			// Name plus full JNI signature, used as the key for the cached method id.
			const string __id = "brushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				// Two slots in the signature's order: overlay first, then tracked barcode.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null overlay is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Runs the Java object's brushForTrackedBarcode and gets back a local reference to
				// the brush, or a zero handle.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// TransferLocalRef hands that local reference to the returned wrapper; a zero
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps both arguments reachable until the Java call returns, since __args holds
				// only their raw handles.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlayListener']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V", "GetOnTrackedBarcodeTapped_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlay_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Handler")]
		public override unsafe void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay? p0, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p1)
		{
			// Name plus JNI signature for the void tap method, used to look up its cached id.
			const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;)V";
			try {
				// Same two-slot layout and argument order as the brush call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Runs the Java object's onTrackedBarcodeTapped; there is no result to wrap.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay alive until the call has returned, as in the brush call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
