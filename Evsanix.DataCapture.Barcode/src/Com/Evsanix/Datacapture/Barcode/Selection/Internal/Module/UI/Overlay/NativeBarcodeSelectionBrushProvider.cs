/*
 * Lets Java obtain a NativeBrush for a NativeBarcode from managed code, and lets managed code make
 * the same call on a provider implemented in Java. A managed subclass overrides BrushForBarcode
 * and is built through the public constructor, which creates the matching Java instance. When Java
 * calls brushForBarcode on that instance, the delegate cached by the Handler method runs
 * n_BrushForBarcode, which looks up the managed objects and returns the brush as a JNI handle.
 * NativeBarcodeSelectionBrushProviderInvoker covers the other direction, forwarding
 * BrushForBarcode to a Java object that has no managed override.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay
{
    [Register(
        "com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider",
        DoNotGenerateAcw = true
    )]
    public abstract class NativeBarcodeSelectionBrushProvider : Java.Lang.Object
    {
        /// <summary>
        /// Static table tied to this abstract type. The constructor uses it to create Java
        /// instances, and the overrides below expose it to the base.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider", typeof (NativeBarcodeSelectionBrushProvider));

        /// <summary>
        /// Reads the class handle held by _members; no new JNI reference is created.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Both threshold members report values taken from _members: the Java class handle and the
        /// matching managed type.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        protected NativeBarcodeSelectionBrushProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe NativeBarcodeSelectionBrushProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The "()V" id selects the Java constructor that takes no arguments.
            const string __id = "()V";

            // The base was given a zero handle, so Handle is normally zero here. If the runtime
            // has already attached this object to a Java instance, creation is skipped so that no
            // second Java object is made.
            if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
                return;

            // GetType() returns the runtime type, so for a subclass the Java class tied to that
            // subclass is instantiated rather than the abstract one. That is what sends later Java
            // calls to the subclass's override.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            // SetHandle must take over the new local reference before FinishCreateInstance runs
            // the Java constructor on this object; swapping the two calls would leave the
            // constructor without a target.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Delegate for the Java-to-managed callback. It stays null until the Handler method first
        /// asks for it and is reused after that.
        /// </summary>
        static Delegate? cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_;

        static Delegate GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Handler ()
        {
            // Built only on the first request; each later call returns the same delegate.
            if (cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_ == null)
                cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_L (n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_));
            return cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_;
        }

        /// <summary>
        /// The function Java reaches when brushForBarcode runs on a managed provider. native__this
        /// is the Java object and native_p0 is the barcode, or a zero handle.
        /// </summary>
        static IntPtr n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because both references belong to the Java caller for the
            // duration of the call, so they are wrapped without being taken over or deleted.
            var __this = global::Java.Lang.Object.GetObject<NativeBarcodeSelectionBrushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode> (native_p0, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle gives Java a new local reference to the returned brush's Java peer.
            // If the override returns null, the handle is zero and Java sees a null brush.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.BrushForBarcode (p0));
            return __ret;
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBrushProvider']"
        // Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBrushProvider']/method[@name='brushForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode']]"
        [Register("brushForBarcode", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Handler")]
        public abstract Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForBarcode(Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode? p0);
    }

    // Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBrushProvider']"
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider", DoNotGenerateAcw=true)]
	internal class NativeBarcodeSelectionBrushProviderInvoker : Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider {

		/// <summary>
		/// Wraps an existing Java provider. This is how a provider created in Java, with no managed
		/// subclass, is reached from managed code.
		/// </summary>
		public NativeBarcodeSelectionBrushProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// The invoker has its own table keyed to its type, separate from the abstract class's
		/// table; the forwarding below resolves its method through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider", typeof (NativeBarcodeSelectionBrushProviderInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBrushProvider']/method[@name='brushForBarcode' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.internal.sdk.data.NativeBarcode']]"
		[global::Android.Runtime.Register ("brushForBarcode", "(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_internal_sdk_data_NativeBarcode_Handler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForBarcode (global::Com.Evsanix.Datacapture.Barcode.Internal.Sdk.Data.NativeBarcode? p0)
		{
			// The descriptor takes one NativeBarcode and returns a NativeBrush; it must match the
			// Register on the abstract method.
			const string __id = "brushForBarcode.(Lcom/evsanix/datacapture/barcode/internal/sdk/data/NativeBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null barcode is passed as a zero handle; otherwise the barcode's Java peer
				// handle is borrowed without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Calls brushForBarcode on the Java object. The result arrives as a local
				// reference, which GetObject takes over on the next line; a zero handle becomes
				// null.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the barcode reachable until the Java call has returned, so its Java
				// reference cannot be released while the handle is still in use.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
