/*
 * Gives C# code a handle on a Java listener adapter whose JNI class path matches this namespace.
 * Its constructors create the Java object through JNI from a listener, an overlay and a proxy
 * cache. BrushForTrackedBarcode and OnTrackedBarcodeTapped forward to the Java methods of the same
 * name, matched by JNI signature. Every member goes through the one static _members, which
 * resolves the Java class once and caches its method and constructor lookups. Arguments cross as
 * raw JNI references, so each call keeps its managed wrappers alive until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;

using System;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListenerReversedAdapter", DoNotGenerateAcw=true)]
	internal sealed partial class BarcodeTrackingBasicOverlayListenerReversedAdapter : global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlayListener {
		/// <summary>
		/// Returns the JNI class reference that _members holds. The `new` modifier hides the base
		/// class_ref, so code in this class gets this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Handing the base Java.Lang.Object this type's member cache makes its lookups resolve
		/// against this Java class and not the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this class, so the runtime can compare them with the
		/// instance's actual type when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal BarcodeTrackingBasicOverlayListenerReversedAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter']/constructor[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[3][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", "")]
		public unsafe BarcodeTrackingBasicOverlayListenerReversedAdapter (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener _BarcodeTrackingBasicOverlayListener, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay _BarcodeTrackingBasicOverlay, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache proxyCache) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java object already backs this instance.
			// Creating another one here would leave one of the two without its peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for each Java constructor parameter, in signature order. They live on
				// the stack, so nothing outlives the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null listener becomes a null JNI reference. Casting through object to
				// Java.Lang.Object throws InvalidCastException if the implementation does not
				// derive from Java.Lang.Object.
				__args [0] = new JniArgumentValue ((_BarcodeTrackingBasicOverlayListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) _BarcodeTrackingBasicOverlayListener).Handle);
				__args [1] = new JniArgumentValue ((_BarcodeTrackingBasicOverlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _BarcodeTrackingBasicOverlay).Handle);
				__args [2] = new JniArgumentValue ((proxyCache == null) ? IntPtr.Zero : ((global::Java.Lang.Object) proxyCache).Handle);
				// Passing the runtime type lets a managed subclass get its own Java counterpart.
				// This call allocates the Java object but does not run its constructor yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callback made during construction already finds this managed instance.
				// TransferLocalRef hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the allocated object, using the same signature and
				// arguments as StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;)V", this, __args);
			} finally {
				// The argument slots hold only raw handles. Keeping the wrappers reachable until
				// here stops a collection from releasing those handles while Java is still using
				// them.
				global::System.GC.KeepAlive (_BarcodeTrackingBasicOverlayListener);
				global::System.GC.KeepAlive (_BarcodeTrackingBasicOverlay);
				global::System.GC.KeepAlive (proxyCache);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter']/constructor[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter' and count(parameter)=5 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[3][@type='com.evsanix.datacapture.tools.internal.sdk.ProxyCache'] and parameter[4][@type='int'] and parameter[5][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeTrackingBasicOverlayListenerReversedAdapter (global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingBasicOverlayListener p0, global::Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay p1, global::Com.Evsanix.Datacapture.Tools.Internal.Sdk.IProxyCache p2, int p3, global::Kotlin.Jvm.Internal.DefaultConstructorMarker p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Creates the object through the five-parameter Kotlin default-argument constructor.
			// Under that convention, bit i of p3 marks parameter i as taking its default: for
			// example, p3 = 4 (binary 100) leaves only the third parameter, the proxy cache, to
			// its default.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// p3 is a plain int and is copied by value, so it needs no handle and no
				// keep-alive.
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue ((p4 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p4).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/tools/internal/sdk/ProxyCache;ILkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				// Only the reference-typed arguments, p0, p1, p2 and p4, need keeping alive; p3 is
				// a value.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p4);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter']/method[@name='brushForTrackedBarcode' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[global::Android.Runtime.Register ("brushForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarc" +
			"odeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/modul" +
			"e/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core/internal/sdk/ui/styl" +
			"e/NativeBrush;", "")]
		public override unsafe global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush? BrushForTrackedBarcode (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay overlay, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode trackedBarcode)
		{
			// Sends both arguments to the Java brushForTrackedBarcode on this object and wraps
			// whatever brush reference comes back. Either argument may be null and crosses as a
			// null reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Dispatch is virtual on the Java object, so an override on the Java side is the
				// one that runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("brushForTrackedBarcode.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/" +
						"overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tr" +
						"acking/internal/module/data/NativeTrackedBarcode;)Lcom/evsanix/datacapture/core" +
						"/internal/sdk/ui/style/NativeBrush;", this, __args);
				// Reuses an existing managed peer for the returned object if one is registered,
				// otherwise creates a wrapper. A null Java result comes back as null, which is why
				// the return type is nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Core.Internal.Sdk.UI.Style.NativeBrush> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (overlay);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/class[@name='BarcodeTrackingBasicOverlayListenerReversedAdapter']/method[@name='onTrackedBarcodeTapped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.internal.module.ui.overlay.NativeBarcodeTrackingBasicOverlay'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.internal.module.data.NativeTrackedBarcode']]"
		[global::Android.Runtime.Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/overlay/NativeBarco" +
			"deTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/internal/module/" +
			"data/NativeTrackedBarcode;)V", "")]
		public override unsafe void OnTrackedBarcodeTapped (global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.UI.Overlay.NativeBarcodeTrackingBasicOverlay overlay, global::Com.Evsanix.Datacapture.Barcode.Tracking.Internal.Module.Data.NativeTrackedBarcode trackedBarcode)
		{
			// Same marshalling as BrushForTrackedBarcode, but the Java method returns nothing, so
			// there is no result to wrap.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				__args [1] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/internal/module/ui/" +
						"overlay/NativeBarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tr" +
						"acking/internal/module/data/NativeTrackedBarcode;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (overlay);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}

		/// <summary>
		/// The Java class path is split across two literals that join into one string. It must
		/// equal the path in the Register attribute, or the lookups resolve a different class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayLi" +
			"stenerReversedAdapter", typeof (BarcodeTrackingBasicOverlayListenerReversedAdapter));
	}
}
