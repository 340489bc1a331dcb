/*
 * Bridges a Java listener interface for an advanced barcode-tracking overlay into .NET on Android,
 * and also wraps one static default method of a basic overlay listener. The invoker wraps a Java
 * object that implements the interface, so managed code can call its three methods through JNI.
 * Each such call looks up and caches a method ID on the object's own class, packs the argument
 * handles, and takes ownership of the returned local reference. The static n_ callbacks work in
 * the other direction: they receive raw JNI handles, wrap them as managed peers without taking
 * ownership, call the managed implementation, and hand back a new local reference. The implementor
 * is a managed Java peer whose methods forward to optional delegate fields. The default-impls
 * class calls a static Java method that takes the listener as an explicit first argument.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Tracking.UI.Overlay
{
	/// <summary>
	/// Because DoNotGenerateAcw is set, no new Java class is emitted for this type; it is mapped
	/// onto the existing Java interface name given here.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", DoNotGenerateAcw=true)]
	internal class IBarcodeTrackingAdvancedOverlayListenerInvoker : global::Java.Lang.Object, IBarcodeTrackingAdvancedOverlayListener {

		/// <summary>
		/// Peer-member cache keyed by the Java interface name. It supplies java_class_ref, which
		/// Validate uses, and the managed type that ThresholdType reports.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListener", typeof (IBarcodeTrackingAdvancedOverlayListenerInvoker));

		/// <summary>
		/// Handle of the interface class itself. This is distinct from class_ref, which is the
		/// runtime class of the wrapped instance.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the wrapped instance's concrete class rather than the interface class. The value
		/// is zero once Dispose has run.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this instance. It is created in the constructor and released
		/// in Dispose, and every method ID below is resolved against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer already registered for handle if there is one, otherwise
		/// creates one; transfer states whether the caller's reference is taken over.
		/// </summary>
		public static IBarcodeTrackingAdvancedOverlayListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeTrackingAdvancedOverlayListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so an object that does not implement
		/// the interface is rejected with an InvalidCastException naming its real class instead of
		/// being wrapped.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingAdvancedOverlayListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference at most once; zeroing the field keeps a repeated
		/// Dispose from deleting it a second time. Base disposal runs after that.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The base constructor has already stored the validated handle, so Handle is usable here.
		/// The local class reference is promoted to a global one so it outlives the current JNI
		/// frame, and the local one is then deleted so it does not occupy a slot in the local
		/// reference table.
		/// </summary>
		public IBarcodeTrackingAdvancedOverlayListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

#pragma warning disable 169
		/// <summary>
		/// Static so one marshaling delegate is shared by all instances. It is created lazily and
		/// stays referenced by this field while native code may call it.
		/// </summary>
		static Delegate cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Creates the delegate over the n_ method on first request with
		/// JNINativeWrapper.CreateDelegate and returns the same instance afterwards.
		/// </summary>
		static Delegate GetAnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Native entry point for Java calling into a managed implementation. All incoming handles
		/// are borrowed (DoNotTransfer), so the wrappers never delete references owned by the
		/// caller. The managed result is turned into a new local reference, which becomes the
		/// return value Java receives.
		/// </summary>
		static IntPtr n_AnchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.AnchorForTrackedBarcode (overlay, trackedBarcode);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		IntPtr id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// On the first call the method ID is resolved against class_ref and cached per instance;
		/// later calls skip the lookup.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			if (id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "anchorForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Lcom/evsanix/datacapture/core/common/geometry/Anchor;");
			// The buffer lives only for this call. Slot order must match the parameter order in
			// the JNI signature above.
			JValue* __args = stackalloc JValue [2];
			// A null managed argument is sent as a zero handle, which Java sees as null.
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			// The returned local reference is transferred to the resulting wrapper, which then
			// becomes responsible for deleting it.
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Geometry.Anchor> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_anchorForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 169
		static Delegate cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		static Delegate GetOffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_Handler ()
		{
			if (cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == null)
				cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_L) n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_);
			return cb_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		}

		/// <summary>
		/// Same pattern as the anchor callback, with a fourth borrowed handle for the view. All
		/// three objects are wrapped before the managed method is called.
		/// </summary>
		static IntPtr n_OffsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode, IntPtr native_view)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			var view = global::Java.Lang.Object.GetObject<Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.OffsetForTrackedBarcode (overlay, trackedBarcode, view);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		IntPtr id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_;
		/// <summary>
		/// The method ID is cached on first use like the anchor call. The three handles go in the
		/// signature's order: overlay, tracked barcode, view.
		/// </summary>
		public unsafe Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, Android.Views.View view)
		{
			if (id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ == IntPtr.Zero)
				id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "offsetForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;Landroid/view/View;)Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;");
			// Three slots, one for each parameter in the signature; a size or order mismatch would
			// pass wrong values to Java.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			__args [2] = new JValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			// The local reference to the returned point is handed over to its wrapper.
			return global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_offsetForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Landroid_view_View_, __args), JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 169
		static Delegate cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		static Delegate GetViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_Handler ()
		{
			if (cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == null)
				cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_);
			return cb_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		}

		/// <summary>
		/// Borrows the overlay and barcode handles and returns the managed view as a new local
		/// reference for the Java caller.
		/// </summary>
		static IntPtr n_ViewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_overlay, IntPtr native_trackedBarcode)
		{
			var __this = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.IBarcodeTrackingAdvancedOverlayListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var overlay = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay> (native_overlay, JniHandleOwnership.DoNotTransfer)!;
			var trackedBarcode = global::Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode> (native_trackedBarcode, JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ViewForTrackedBarcode (overlay, trackedBarcode);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 169

		IntPtr id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_;
		/// <summary>
		/// Resolves and caches the method ID once, then calls it and wraps the returned view handle
		/// with ownership transferred.
		/// </summary>
		public unsafe Android.Views.View ViewForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			if (id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ == IntPtr.Zero)
				id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_ = JNIEnv.GetMethodID (class_ref, "viewForTrackedBarcode", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)Landroid/view/View;");
			// Two slots, matching the overlay and tracked-barcode parameters.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (overlay == null ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
			__args [1] = new JValue (trackedBarcode == null ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
			return global::Java.Lang.Object.GetObject<Android.Views.View> (JNIEnv.CallObjectMethod  (((global::Java.Lang.Object) this).Handle, id_viewForTrackedBarcode_Lcom_evsanix_datacapture_barcode_tracking_ui_overlay_BarcodeTrackingAdvancedOverlay_Lcom_evsanix_datacapture_barcode_tracking_data_TrackedBarcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	/// <summary>
	/// Registered under a mono-prefixed Java name, so a Java class exists for it and Java code can
	/// hold and call this managed object as a listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListenerImplementor")]
	internal sealed class IBarcodeTrackingAdvancedOverlayListenerImplementor : global::Java.Lang.Object, IBarcodeTrackingAdvancedOverlayListener {

		/// <summary>
		/// Public nullable delegates; callers may set any subset. A method whose delegate is unset
		/// returns null to Java.
		/// </summary>
		public BarcodeTrackingAdvancedOverlayAnchorForTrackedBarcodeHandler? AnchorForTrackedBarcodeHandler;
		public BarcodeTrackingAdvancedOverlayOffsetForTrackedBarcodeHandler? OffsetForTrackedBarcodeHandler;
		public BarcodeTrackingAdvancedOverlayViewForTrackedBarcodeHandler? ViewForTrackedBarcodeHandler;

		// This constructor is called when an activation is triggered in .NET
		public IBarcodeTrackingAdvancedOverlayListenerImplementor () : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingAdvancedOverlayListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			// StartCreateInstance only allocates the Java object. This call runs its no-argument
			// constructor on Handle, completing the two-step creation.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
		}

		public Evsanix.DataCapture.Core.Common.Geometry.Anchor AnchorForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Copying the field to a local first means the null check and the call see the same
			// delegate, even if the field is changed in between.
			var h = AnchorForTrackedBarcodeHandler;
			return h == null ? null : h (overlay, trackedBarcode);
		}
		public Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit OffsetForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode, Android.Views.View view)
		{
			// Returns null when no offset delegate is set; otherwise it forwards all three
			// arguments unchanged.
			var h = OffsetForTrackedBarcodeHandler;
			return h == null ? null : h (overlay, trackedBarcode, view);
		}
		public Android.Views.View ViewForTrackedBarcode (Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingAdvancedOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Returns null when no view delegate is set; otherwise it forwards the overlay and
			// barcode.
			var h = ViewForTrackedBarcodeHandler;
			return h == null ? null : h (overlay, trackedBarcode);
		}

		/// <summary>
		/// True only when all three delegate fields are null, so a caller can tell whether the
		/// implementor has anything left to forward.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeTrackingAdvancedOverlayListenerImplementor value)
		{
			return value.AnchorForTrackedBarcodeHandler == null && value.OffsetForTrackedBarcodeHandler == null && value.ViewForTrackedBarcodeHandler == null;
		}

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener.DefaultImpls']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", DoNotGenerateAcw=true)]
	internal sealed class BarcodeTrackingBasicOverlayListenerDefaultImpls : global::Java.Lang.Object {
		/// <summary>
		/// Class handle of the Java default-impls class, taken from _members; `new` hides the
		/// inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Peer-member cache for the default-impls class. Its StaticMethods resolves the static
		/// method invoked below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener$DefaultImpls", typeof (BarcodeTrackingBasicOverlayListenerDefaultImpls));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether ownership of javaReference
		/// passes to this wrapper.
		/// </summary>
		internal BarcodeTrackingBasicOverlayListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.tracking.ui.overlay']/interface[@name='BarcodeTrackingBasicOverlayListener.DefaultImpls']/method[@name='onTrackedBarcodeTapped' and count(parameter)=3 and parameter[1][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlayListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.tracking.ui.overlay.BarcodeTrackingBasicOverlay'] and parameter[3][@type='com.evsanix.datacapture.barcode.tracking.data.TrackedBarcode']]"
		[Register ("onTrackedBarcodeTapped", "(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V", "")]
		public static unsafe void OnTrackedBarcodeTapped (IBarcodeTrackingBasicOverlayListener this_, Evsanix.DataCapture.Barcode.Tracking.UI.Overlay.BarcodeTrackingBasicOverlay overlay, Evsanix.DataCapture.Barcode.Tracking.Data.TrackedBarcode trackedBarcode)
		{
			// Method name and JNI signature joined by a dot; StaticMethods uses this string as its
			// key to resolve the static method.
			const string __id = "onTrackedBarcodeTapped.(Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlayListener;Lcom/evsanix/datacapture/barcode/tracking/ui/overlay/BarcodeTrackingBasicOverlay;Lcom/evsanix/datacapture/barcode/tracking/data/TrackedBarcode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// The Java method is static, so the listener is passed explicitly as the first
				// argument, as its signature requires; null becomes a zero handle.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : ((global::Java.Lang.Object) overlay).Handle);
				__args [2] = new JniArgumentValue ((trackedBarcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trackedBarcode).Handle);
				// Calls the static void method with the three handles. Nothing is returned.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps each wrapper, and so its handle, from being collected or finalized while
				// Java is still using it. Placing this in finally keeps that true even when the
				// call throws.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (overlay);
				global::System.GC.KeepAlive (trackedBarcode);
			}
		}
	}
}
