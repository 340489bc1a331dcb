/*
 * Wraps a Java object of the abstract overlay class so managed code can read and set its listener,
 * default brush, scan-area-guides flag and style, and call its remaining methods. Every member
 * follows the same path: a constant id string of Java method name plus JNI signature, arguments
 * packed into a stackalloc'd array, then dispatch through the static _members table with the
 * InvokeAbstract calls, so the Java object's own implementation runs. Object results are wrapped
 * with TransferLocalRef. Object arguments are kept alive until the call returns, and string
 * arguments become Java strings that are released afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay']/class[@name='NativeBarcodeTrackingBasicOverlay']"
	[Register ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", DoNotGenerateAcw=true)]
	internal class NativeBarcodeTrackingBasicOverlayInvoker : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay {

		/// <summary>
		/// Wraps an existing Java reference; transfer tells the base whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		public NativeBarcodeTrackingBasicOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One table for the whole type, keyed by the Java class name; it caches resolved method
		/// ids, so each signature string below is looked up once and then reused by all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlay", typeof (NativeBarcodeTrackingBasicOverlayInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes every call below resolve against the overlay
			// class named above.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Taken from the same table, so it reports the invoker type.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener? Listener {
			[Register ("getListener", "()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;", "GetGetListenerHandler")]
			get {
				const string __id = "getListener.()Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;";

				// A null argument pointer because getListener takes no parameters; the result is a
				// JNI local reference.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands that local reference to the returned wrapper, which then
				// releases it; a null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V", "GetSetListener_Lcom_evsanix_datacapture_barcode_tracking_internal_module_ui_overlay_NativeBarcodeTrackingBasicOverlayListener_Handler")]
			set {
				const string __id = "setListener.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarcodeTrackingBasicOverlayListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null listener is sent as a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call has finished, so the handle copied
					// into __args stays valid even if nothing else refers to value.
					GC.KeepAlive (value);
				}
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? DefaultBrush {
			[Register ("getDefaultBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetDefaultBrushHandler")]
			get {
				const string __id = "getDefaultBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same local-reference handover as the listener getter.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDefaultBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetDefaultBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				const string __id = "setDefaultBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Same null-to-zero-handle rule as the listener setter.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		public override unsafe bool ShouldShowScanAreaGuides {
			[Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
			get {
				const string __id = "getShouldShowScanAreaGuides.()Z";

				// A boolean comes back by value, so there is no reference to release.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool goes by value, so there is no object to keep alive and no try/finally.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Only a getter is bound here.
		/// </summary>
		public override unsafe global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle Style {
			[Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayStyle;";

				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay? AsDataCaptureOverlay ()
		{
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";

			// Returns the Java object's answer as a separate wrapper of the base overlay type,
			// built the same way as the other object getters.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("clearTrackedBarcodeBrushes", "()V", "GetClearTrackedBarcodeBrushesHandler")]
		public override unsafe void ClearTrackedBarcodeBrushes ()
		{
			const string __id = "clearTrackedBarcodeBrushes.()V";

			// No parameters, so the argument pointer is null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		[Register ("getBoolProperty", "(Ljava/lang/String;)Z", "GetGetBoolProperty_Ljava_lang_String_Handler")]
		public override unsafe bool GetBoolProperty (string p0)
		{
			const string __id = "getBoolProperty.(Ljava/lang/String;)Z";
			// Creates a Java string local reference from p0 before the try, so the finally always
			// has a reference to release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The handle goes into the single argument slot, matching the one String parameter
				// in the signature.
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the Java string whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setBoolProperty", "(Ljava/lang/String;Z)V", "GetSetBoolProperty_Ljava_lang_String_ZHandler")]
		public override unsafe void SetBoolProperty (string p0, bool p1)
		{
			const string __id = "setBoolProperty.(Ljava/lang/String;Z)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Two slots, filled in the signature's order: String first, then boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("setTrackedBarcodeBrush", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBarcodeBrush_Lcom_evsanix_datacapture_barcode_tracking_internal_module_data_NativeTrackedBarcode_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public override unsafe void SetTrackedBarcodeBrush (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode p0, global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? p1)
		{
			const string __id = "setTrackedBarcodeBrush.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/data/NativeTrackedBarcode;Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each object argument becomes its handle, or a zero handle for null; the slot
				// order must match the signature: tracked barcode, then brush.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Both arguments stay reachable until the Java call ends, because only their raw
				// handles are in __args.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}
	}
}
