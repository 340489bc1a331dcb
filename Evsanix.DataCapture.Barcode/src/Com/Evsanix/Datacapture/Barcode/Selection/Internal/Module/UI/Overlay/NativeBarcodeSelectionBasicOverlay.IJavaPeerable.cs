/*
 * Forwards each abstract member of NativeBarcodeSelectionBasicOverlay to an existing Java object
 * over JNI. Every member builds an __id of Java method name plus JNI descriptor and passes it,
 * with any arguments, to the static _members table. Object results arrive as local references and
 * are wrapped as managed peers. Object arguments travel as their Java peer's handle, with null
 * sent as a zero handle; strings are copied into temporary Java strings that are deleted
 * afterwards; booleans go by value. The only shared state is _members; each instance otherwise
 * holds just the Java reference kept by its base.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Selection.UI.Overlay;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']"
	[Register("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay", DoNotGenerateAcw=true)]
	internal class NativeBarcodeSelectionBasicOverlayInvoker : Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBasicOverlay {

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer flag tells the Java.Lang.Object
		/// base whether to take over that reference or leave it with the caller. This is the only
		/// constructor, so the invoker never creates a new Java overlay; it only gives managed
		/// access to one made elsewhere.
		/// </summary>
		public NativeBarcodeSelectionBasicOverlayInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}


		/// <summary>
		/// Static peer-member table bound to the Java class path and to this invoker type. Every
		/// forwarded call below resolves its Java method through it using the __id string, so this
		/// class path must name the same Java class as the Register attribute on the type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBasicOverlay", typeof (NativeBarcodeSelectionBasicOverlayInvoker));

		/// <summary>
		/// Hands _members to the Java.Lang.Object base, so JNI work done through the base uses the
		/// same table as the calls below.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// Gives the base the managed type recorded in _members, which is this invoker, so it pairs
		/// with the table returned by JniPeerMembers.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;



		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='asDataCaptureOverlay' and count(parameter)=0]"
		[global::Android.Runtime.Register ("asDataCaptureOverlay", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;", "GetAsDataCaptureOverlayHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay AsDataCaptureOverlay ()
		{
			// The id has the form "javaName.descriptor". The descriptor here means no arguments
			// and a NativeDataCaptureOverlay result, and it must match the Java method exactly or
			// the method lookup fails when the call is made.
			const string __id = "asDataCaptureOverlay.()Lcom/evsanix/datacapture/core/internal/sdk/ui/overlay/NativeDataCaptureOverlay;";
			// The argument pointer is null because the descriptor takes no arguments. The call is
			// made on the Java object behind this, and its result comes back as a JNI local
			// reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef lets GetObject take over that local reference, so it is not left to
			// pile up in the current JNI frame. A zero handle from Java comes back as null, and an
			// existing managed peer for the same Java object may be reused instead of a new
			// wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Overlay.NativeDataCaptureOverlay> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='clearSelectedBarcodeBrushes' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearSelectedBarcodeBrushes", "()V", "GetClearSelectedBarcodeBrushesHandler")]
		public override unsafe void ClearSelectedBarcodeBrushes ()
		{
			const string __id = "clearSelectedBarcodeBrushes.()V";
			// A void call with no arguments. Any Java exception thrown by
			// clearSelectedBarcodeBrushes surfaces here as a managed exception, and nothing is
			// returned to clean up.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getAimedBrush' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setAimedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[global::Android.Runtime.Register ("getAimedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetAimedBrushHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush AimedBrush {
			// Each read makes a fresh JNI call to getAimedBrush and wraps the result. Nothing is
			// cached on the managed side, so a brush changed from Java is seen on the next read.
			get {
				const string __id = "getAimedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setAimedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetAimedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				// The setter id must stay paired with the getter above; the getter's Register is on
				// this property, the setter's on this accessor.
				const string __id = "setAimedBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				// The try/finally exists only for the KeepAlive below; the argument handling
				// itself cannot leak anything.
				try {
					// A one-slot argument buffer on the stack. It lives only for this call, which
					// is why the property is declared unsafe.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null brush is sent as a zero handle, which Java receives as null.
					// Otherwise the existing handle of the brush's Java peer is passed as is; no
					// new reference is created, so none has to be deleted afterwards.
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// Without this, the brush could become unreachable after its handle was copied
					// into __args and be collected, releasing the Java reference before Java had
					// used it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getFreezeOverlayColor' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setFreezeOverlayColor' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.common.graphics.NativeColor']]"
		[global::Android.Runtime.Register ("getFreezeOverlayColor", "()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;", "GetGetFreezeOverlayColorHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor FreezeOverlayColor {
			get {
				// Unlike the brush getters, this descriptor names the NativeColor class, so the
				// result is wrapped as a NativeColor; a zero handle from Java again yields null.
				const string __id = "getFreezeOverlayColor.()Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.Common.Graphics.NativeColor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setFreezeOverlayColor", "(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V", "GetSetFreezeOverlayColor_Lcom_evsanix_datacapture_core_internal_sdk_common_graphics_NativeColor_Handler")]
			set {
				// The setter marshals exactly like the brush setters: null becomes a zero handle,
				// and the KeepAlive in finally holds the color until the JNI call has returned.
				const string __id = "setFreezeOverlayColor.(Lcom/evsanix/datacapture/core/internal/sdk/common/graphics/NativeColor;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getSelectedBrush' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setSelectedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[global::Android.Runtime.Register ("getSelectedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectedBrushHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectedBrush {
			get {
				// Same pattern as AimedBrush, with getSelectedBrush as the only difference: an
				// argument-less object call whose local-reference result is taken over by
				// GetObject.
				const string __id = "getSelectedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSelectedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				// setAimedBrush, setSelectedBrush, setSelectingBrush and setTrackedBrush share the
				// descriptor (NativeBrush)V, so the method name in this id is the only thing that
				// picks the right Java setter.
				const string __id = "setSelectedBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getSelectingBrush' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setSelectingBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[global::Android.Runtime.Register ("getSelectingBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetSelectingBrushHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush SelectingBrush {
			get {
				// Read through getSelectingBrush on every access, with the same wrapping and null
				// handling as the other brush getters.
				const string __id = "getSelectingBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setSelectingBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetSelectingBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				// Marshalled like the other brush setters; the handle is borrowed from the brush's
				// peer, and the KeepAlive in finally covers the call.
				const string __id = "setSelectingBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getShouldShowScanAreaGuides' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setShouldShowScanAreaGuides' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getShouldShowScanAreaGuides", "()Z", "GetGetShouldShowScanAreaGuidesHandler")]
		public override unsafe bool ShouldShowScanAreaGuides {
			get {
				// ()Z is the JNI descriptor for a method returning a Java boolean.
				// InvokeAbstractBooleanMethod hands it back as a C# bool, so there is no wrapper
				// to build and no reference to release.
				const string __id = "getShouldShowScanAreaGuides.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShouldShowScanAreaGuides", "(Z)V", "GetSetShouldShowScanAreaGuides_ZHandler")]
			set {
				const string __id = "setShouldShowScanAreaGuides.(Z)V";
				// No try/finally here: the bool is copied by value into the argument slot, so
				// there is no managed object to keep alive and no JNI reference to delete.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getShowHints' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setShowHints' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("getShowHints", "()Z", "GetGetShowHintsHandler")]
		public override unsafe bool ShowHints {
			get {
				// Same boolean path as ShouldShowScanAreaGuides, calling getShowHints.
				const string __id = "getShowHints.()Z";
				return _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			}
			[global::Android.Runtime.Register ("setShowHints", "(Z)V", "GetSetShowHints_ZHandler")]
			set {
				// (Z)V takes one boolean and returns nothing; true or false is passed straight
				// through.
				const string __id = "setShowHints.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getStyle' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getStyle", "()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;", "GetGetStyleHandler")]
		public override unsafe global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle Style {
			// Read-only, because only getStyle is registered; the abstract property declares no
			// setter, so there is nothing to forward.
			get {
				const string __id = "getStyle.()Lcom/evsanix/datacapture/barcode/selection/ui/overlay/BarcodeSelectionBasicOverlayStyle;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The result is wrapped as BarcodeSelectionBasicOverlayStyle from the
				// Evsanix.DataCapture.Barcode.Selection.UI.Overlay namespace, taking over the
				// local reference as the other getters do.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.UI.Overlay.BarcodeSelectionBasicOverlayStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='getTrackedBrush' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTrackedBrush' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.core.internal.sdk.ui.style.NativeBrush']]"
		[global::Android.Runtime.Register ("getTrackedBrush", "()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;", "GetGetTrackedBrushHandler")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush TrackedBrush {
			get {
				// Reads getTrackedBrush on each access; nothing is cached on the managed side.
				const string __id = "getTrackedBrush.()Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTrackedBrush", "(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V", "GetSetTrackedBrush_Lcom_evsanix_datacapture_core_internal_sdk_ui_style_NativeBrush_Handler")]
			set {
				// Marshalled like the other brush setters: a zero handle for null, a borrowed
				// handle otherwise.
				const string __id = "setTrackedBrush.(Lcom/evsanix/datacapture/core/internal/sdk/ui/style/NativeBrush;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setAimedBarcodeBrushProvider' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay.NativeBarcodeSelectionBrushProvider']]"
		[global::Android.Runtime.Register ("setAimedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetAimedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
		public override unsafe void SetAimedBarcodeBrushProvider (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider? p0)
		{
			// The provider travels like any other Java object argument, as the handle of its Java
			// peer.
			const string __id = "setAimedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// When p0 is a managed subclass of NativeBarcodeSelectionBrushProvider, this is
				// the handle of the Java instance its constructor created. Java calls to
				// brushForBarcode on that object then reach the subclass's override through
				// n_BrushForBarcode.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider, and so its Java reference, alive until the call has
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTextForDoubleTapToUnfreezeHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTextForDoubleTapToUnfreezeHint", "(Ljava/lang/String;)V", "GetSetTextForDoubleTapToUnfreezeHint_Ljava_lang_String_Handler")]
		public override unsafe void SetTextForDoubleTapToUnfreezeHint (string? p0)
		{
			const string __id = "setTextForDoubleTapToUnfreezeHint.(Ljava/lang/String;)V";
			// Copies the C# string into a new Java string held as a local reference. A null p0
			// yields a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The local reference is deleted in finally even if the Java call throws. Nothing
				// else frees it, and local references are a limited resource within the current
				// JNI frame.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTextForSelectOrDoubleTapToFreezeHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTextForSelectOrDoubleTapToFreezeHint", "(Ljava/lang/String;)V", "GetSetTextForSelectOrDoubleTapToFreezeHint_Ljava_lang_String_Handler")]
		public override unsafe void SetTextForSelectOrDoubleTapToFreezeHint (string? p0)
		{
			// Same string marshalling as SetTextForDoubleTapToUnfreezeHint; only the Java method
			// named in the id changes.
			const string __id = "setTextForSelectOrDoubleTapToFreezeHint.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTextForTapAnywhereToSelectHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTextForTapAnywhereToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapAnywhereToSelectHint_Ljava_lang_String_Handler")]
		public override unsafe void SetTextForTapAnywhereToSelectHint (string? p0)
		{
			// Same temporary-string pattern; the local reference is freed in finally.
			const string __id = "setTextForTapAnywhereToSelectHint.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTextForTapToSelectHint' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setTextForTapToSelectHint", "(Ljava/lang/String;)V", "GetSetTextForTapToSelectHint_Ljava_lang_String_Handler")]
		public override unsafe void SetTextForTapToSelectHint (string? p0)
		{
			// Same temporary-string pattern, calling setTextForTapToSelectHint.
			const string __id = "setTextForTapToSelectHint.(Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay']/class[@name='NativeBarcodeSelectionBasicOverlay']/method[@name='setTrackedBarcodeBrushProvider' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.internal.module.ui.overlay.NativeBarcodeSelectionBrushProvider']]"
		[global::Android.Runtime.Register ("setTrackedBarcodeBrushProvider", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V", "GetSetTrackedBarcodeBrushProvider_Lcom_evsanix_datacapture_barcode_selection_internal_module_ui_overlay_NativeBarcodeSelectionBrushProvider_Handler")]
		public override unsafe void SetTrackedBarcodeBrushProvider (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.UI.Overlay.NativeBarcodeSelectionBrushProvider? p0)
		{
			// Same handling as SetAimedBarcodeBrushProvider: the provider's Java peer handle, or
			// zero for null, is passed to setTrackedBarcodeBrushProvider.
			const string __id = "setTrackedBarcodeBrushProvider.(Lcom/evsanix/datacapture/barcode/selection/internal/module/ui/overlay/NativeBarcodeSelectionBrushProvider;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the provider reachable until Java has received its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
