using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI {

	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", DoNotGenerateAcw=true)]
	internal class NativeSparkScanOverlayInvoker : global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlay {
		/// <summary>
		/// Uses the same Java class name as the base but is keyed to the invoker type, so
		/// ThresholdType reports NativeSparkScanOverlayInvoker.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlay", typeof (NativeSparkScanOverlayInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a handle the runtime already holds; unlike the base no-argument constructor, no
		/// Java object is created here.
		/// </summary>
		public NativeSparkScanOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush BrushForRecognizedBarcodes {
			[global::Android.Runtime.Register ("getBrushForRecognizedBarcodes", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetBrushForRecognizedBarcodesHandler")] get {
				const string __id = "getBrushForRecognizedBarcodes.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				// Dispatches virtually on the wrapped Java object, so whatever Java implementation
				// it has answers. The returned local reference becomes owned by the brush wrapper.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setBrushForRecognizedBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForRecognizedBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")] set {
				const string __id = "setBrushForRecognizedBarcodes.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null brush goes to Java as a null reference. Otherwise the wrapper's
					// handle is passed, and KeepAlive below holds value alive until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public override unsafe bool ShouldShowScanAreaGuides {
			[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")] get {
				const string __id = "getShouldShowScanAreaGuides.()Z";
				// The boolean result comes back as a value, so there is no reference to wrap.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")] set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The bool travels by value, which is why the finally block has nothing to
					// keep alive.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		public override unsafe global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle Style {
			[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;", "GetGetStyleHandler")] get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/spark/internal/module/ui/NativeSparkScanOverlayStyle;";
				// Reads the style from the Java object on every access; nothing is cached on the
				// managed side.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Spark.Internal.Module.UI.NativeSparkScanOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			// Returns the Java object's overlay view as a NativeDataCaptureOverlay wrapper that
			// takes over the returned local reference.
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("setBrushForLocalizedOnlyBarcodes", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetBrushForLocalizedOnlyBarcodes_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
		public override unsafe void SetBrushForLocalizedOnlyBarcodes (global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush p0)
		{
			const string __id = "setBrushForLocalizedOnlyBarcodes.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null p0 becomes a null Java reference. The KeepAlive in finally holds p0 until
				// the Java method returns, even if it throws.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
