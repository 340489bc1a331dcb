/*
 * Exposes four Java classes from the barcode-selection capture package to .NET through JNI, each
 * type holding one static JniPeerMembers descriptor keyed by the Java class name.
 * BarcodeSelectionTapBehaviorSerializer reads a static Java field and calls a static Java method.
 * BarcodeSelectionListenerDefaultImpls forwards static calls to Java, passing the listener
 * explicitly as the first argument. BarcodeSelectionTapSelectionKt has no members beyond the
 * plumbing that ties it to its Java class. IBarcodeSelectionBrushProviderInvoker wraps a Java
 * object implementing the brush-provider interface: it validates the handle, keeps a global
 * reference to the object's runtime class, and uses that class to look up and cache the method ID
 * for brushForBarcode. It also supplies the native callback through which Java reaches a managed
 * implementation.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehaviorSerializer']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehaviorSerializer", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeSelectionTapBehaviorSerializer : global::Java.Lang.Object {

		/// <summary>
		/// Shared, per-class descriptor tied to the Java class by its JNI name; the static field
		/// read, the static toJson call and the class-handle properties below all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehaviorSerializer", typeof (BarcodeSelectionTapBehaviorSerializer));

		/// <summary>
		/// Hands the base Java.Lang.Object this class's descriptor, so member lookups made by the
		/// base resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type recorded in the descriptor; it pairs with ThresholdClass, which
		/// gives the matching Java class handle.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Java class handle taken from the same descriptor, so it equals class_ref below.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		// Metadata.xml XPath field reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehaviorSerializer']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehaviorSerializer Instance {
			// Each read fetches the Java static field again; nothing is cached on the managed
			// side.
			get {
				// The key combines the field name and its JNI type descriptor after a dot.
				// TransferLocalRef makes the returned wrapper take ownership of the local
				// reference that the field read produced.
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehaviorSerializer>(_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehaviorSerializer;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static class handle for this binding, read from the shared descriptor rather than
		/// stored.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This constructor is non-public as xamarin combines private and internal constructors
		// into a single constructor accessor when generating managed code
		internal BarcodeSelectionTapBehaviorSerializer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapBehaviorSerializer']/method[@name='toJson' and count(parameter)=1 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionTapBehavior']]"
		[Register ("toJson", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)Ljava/lang/String;", "")]
		public static unsafe string ToJson (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionTapBehavior tapBehavior)
		{
			// The try/finally makes the KeepAlive in the finally block run even when the Java call
			// throws.
			try {
				// One stack slot per Java parameter; the buffer is valid only for the duration of
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null behavior is sent to Java as a null reference (IntPtr.Zero) instead of
				// dereferencing a missing handle.
				__args [0] = new JniArgumentValue ((tapBehavior == null) ? IntPtr.Zero : ((global::Java.Lang.Object) tapBehavior).Handle);
				// The key is "name.signature", which selects the static toJson overload that takes
				// a tap behavior and returns java.lang.String.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("toJson.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapBehavior;)Ljava/lang/String;", __args);
				// Converts the Java string to a .NET string, and TransferLocalRef releases the
				// local reference once it has been read.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed wrapper reachable until the Java call has returned, so its
				// handle cannot be released by the collector while Java is still using it.
				global::System.GC.KeepAlive (tapBehavior);
			}
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionTapSelectionKt']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelectionKt", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeSelectionTapSelectionKt : global::Java.Lang.Object {

		/// <summary>
		/// Descriptor for this class; only the plumbing properties below use it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionTapSelectionKt", typeof (BarcodeSelectionTapSelectionKt));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		/// <summary>
		/// Class handle read from the descriptor, identical to ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This constructor is non-public as xamarin combines private and internal constructors
		// into a single constructor accessor when generating managed code
		internal BarcodeSelectionTapSelectionKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/interface[@name='BarcodeSelectionBrushProvider']"
	[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", DoNotGenerateAcw=true)]
	internal partial class IBarcodeSelectionBrushProviderInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider {

		/// <summary>
		/// Descriptor for the Java interface itself, not for any implementing class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionBrushProvider", typeof (IBarcodeSelectionBrushProviderInvoker));

		/// <summary>
		/// Handle of the interface type; Validate checks incoming handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the other bindings here, this returns the per-instance runtime class of the
		/// wrapped object, not the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor sets it,
		/// BrushForBarcode resolves its method ID against it, and Dispose deletes it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Hides the base GetObject so callers get the wrapper typed as the interface; the handle's
		/// ownership follows the transfer argument.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider> (handle, transfer);
		}

		/// <summary>
		/// Called from the constructor initializer, so it runs before the base constructor takes
		/// the handle; an object that does not implement the interface is rejected before any
		/// wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the object's actual Java class to show what failed the
			// cast.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionBrushProvider'.");
			return handle;
		}

		/// <summary>
		/// Deleting the global reference only when it is non-zero, then zeroing it, means a second
		/// Dispose does not delete the same reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Order matters here: get the object's class as a local reference, promote it to a global
		/// one so it outlives the current JNI frame, then delete the local reference so it does not
		/// occupy a slot in the local-reference table.
		/// </summary>
		public IBarcodeSelectionBrushProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Lazily created delegate for the Java-to-managed callback, cached so later requests reuse
		/// one instance.
		/// </summary>
		static Delegate? cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request by wrapping n_BrushForBarcode with
		/// JNINativeWrapper, and returns the cached one afterwards.
		/// </summary>
		static Delegate GetBrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_Handler ()
		{
			if (cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == null)
				cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_);
			return cb_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		}

		/// <summary>
		/// Entry point when Java calls brushForBarcode on a managed implementation. Both handles
		/// are resolved with DoNotTransfer because Java still owns those references. The returned
		/// brush goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_BrushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider? __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionBrushProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Data.Barcode? barcode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Barcode> (native_barcode, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BrushForBarcode (barcode));
		}
#pragma warning restore 0169
		/// <summary>
		/// Cached JNI method ID, zero until the first BrushForBarcode call; it belongs to this
		/// instance because it is resolved on this object's own class_ref.
		/// </summary>
		IntPtr id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_;
		public unsafe global::Evsanix.DataCapture.Core.UI.Style.Brush? BrushForBarcode (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode)
		{
			// Looked up on the first call only, using the concrete class and the full JNI
			// signature with a Barcode parameter and a Brush return type.
			if (id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ == IntPtr.Zero)
				id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_ = JNIEnv.GetMethodID (class_ref, "brushForBarcode", "(Lcom/evsanix/datacapture/barcode/data/Barcode;)Lcom/evsanix/datacapture/core/ui/style/Brush;");
			// Single argument slot, using the older JValue form required by
			// JNIEnv.CallObjectMethod.
			JValue* __args = stackalloc JValue [1];
			// A null barcode becomes a null Java reference.
			__args [0] = new JValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
			// Calls through the cached method ID on the wrapped object. TransferLocalRef hands the
			// returned local reference to the Brush wrapper, which may be null when Java returns
			// null.
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.UI.Style.Brush> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_brushForBarcode_Lcom_evsanix_datacapture_barcode_data_Barcode_, __args), JniHandleOwnership.TransferLocalRef);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']"
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeSelectionListenerDefaultImpls : global::Java.Lang.Object {

		/// <summary>
		/// Descriptor for the nested Java class BarcodeSelectionListener$DefaultImpls; the '$' is
		/// the JNI form of a nested class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener$DefaultImpls", typeof (BarcodeSelectionListenerDefaultImpls));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}


		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// This constructor is non-public as xamarin combines private and internal constructors
		// into a single constructor accessor when generating managed code
		internal BarcodeSelectionListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onObservationStarted' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
		[Register ("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "")]
		public static unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener this_, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection)
		{
			// Forwards to the Java static method, which receives the listener as its explicit
			// first argument (this_) rather than as a receiver; try/finally keeps both arguments
			// alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The listener is cast to Java.Lang.Object to read its handle, so an
				// implementation that is not a Java.Lang.Object throws InvalidCastException here.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				// A null selection is passed to Java as a null reference.
				__args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : barcodeSelection.Handle);
				// The void-returning invoke is used because the JNI signature ends in V.
				_members.StaticMethods.InvokeVoidMethod ("onObservationStarted.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", __args);
			} finally {
				// Both wrappers stay reachable until Java returns, so neither handle is collected
				// mid-call.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (barcodeSelection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onObservationStopped' and count(parameter)=2 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection']]"
		[Register ("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", "")]
		public static unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener this_, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection)
		{
			// Same pattern as OnObservationStarted, targeting the onObservationStopped Java
			// method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Same cast of the listener as above; null becomes a zero handle.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : barcodeSelection.Handle);
				// Key selects onObservationStopped with the listener and selection parameters.
				_members.StaticMethods.InvokeVoidMethod ("onObservationStopped.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V", __args);
			} finally {
				// Keeps both arguments alive through the Java call.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (barcodeSelection);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onSelectionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener this_, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Four-argument forward; the slot order must match the parameter order in the JNI
			// signature: listener, selection, session, frame data.
			try {
				// One stack slot per Java parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : barcodeSelection.Handle);
				// Session is a class type, so its Handle is read directly without a cast.
				__args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				// Frame data arrives as an interface and is cast to Java.Lang.Object for its
				// handle; a non-Java.Lang.Object implementation throws InvalidCastException.
				__args [3] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
				// Key selects onSelectionUpdated with all four parameter types.
				_members.StaticMethods.InvokeVoidMethod ("onSelectionUpdated.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", __args);
			} finally {
				// All four wrappers are kept alive until the call returns.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (barcodeSelection);
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (frameData);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evsanix.datacapture.barcode.selection.capture']/class[@name='BarcodeSelectionListener.DefaultImpls']/method[@name='onSessionUpdated' and count(parameter)=4 and parameter[1][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener'] and parameter[2][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelection'] and parameter[3][@type='com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionSession'] and parameter[4][@type='com.evsanix.datacapture.core.data.FrameData']]"
		[Register ("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
		public static unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener this_, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			// Same argument layout as OnSelectionUpdated but invokes onSessionUpdated; the two
			// differ only in the Java method key.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Listener cast as in the other forwards; null arguments become zero handles.
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((barcodeSelection == null) ? IntPtr.Zero : barcodeSelection.Handle);
				__args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
				// Frame data handle is read through the same Java.Lang.Object cast.
				__args [3] = new JniArgumentValue ((frameData == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
				// Key selects onSessionUpdated with the listener, selection, session and frame
				// data types.
				_members.StaticMethods.InvokeVoidMethod ("onSessionUpdated.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", __args);
			} finally {
				// Keeps every argument reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (barcodeSelection);
				global::System.GC.KeepAlive (session);
				global::System.GC.KeepAlive (frameData);
			}
		}
	}
}
