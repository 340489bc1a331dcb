/*
 * Provides the managed bindings for the Java barcode-count UI listener, which reports exit, list
 * and single-scan button taps. The Register-bound implementor receives those calls from Java and
 * forwards each to an optional EventHandler, using the matching EventArgs class and a stored
 * sender. BarcodeCountViewUiListenerDefaultImpls calls the static default methods of the Java
 * DefaultImpls class through JNI. The invoker wraps an existing Java object that implements the
 * interface. Managed calls on it reach Java through cached method IDs, and its n_ entry points
 * route Java calls back into a managed implementation.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Count.UI
{
	/// <summary>
	/// Holds only the view whose list button was tapped.
	/// </summary>
	public class ListButtonTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public ListButtonTappedEventArgs(BarcodeCountView view)
		{
			this.view = view;
		}
	}

	public class ExitButtonTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public ExitButtonTappedEventArgs(BarcodeCountView view)
		{
			this.view = view;
		}
	}

	public class SingleScanButtonTappedEventArgs : EventArgs
	{
		private BarcodeCountView view;

		public BarcodeCountView View
		{
			get { return view; }
		}

		public SingleScanButtonTappedEventArgs(BarcodeCountView view)
		{
			this.view = view;
		}
	}

	/// <summary>
	/// The Register attribute binds this class to the named Java class, so the Java view can hold
	/// it as its UI listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListenerImplementor")]
	internal sealed class IBarcodeCountViewUiListenerImplementor : global::Java.Lang.Object, IBarcodeCountViewUiListener
	{
		/// <summary>
		/// Passed as the source argument of every handler call instead of the view.
		/// </summary>
		object sender;
		public EventHandler<ExitButtonTappedEventArgs> OnExitButtonTappedHandler;
		public EventHandler<ListButtonTappedEventArgs> OnListButtonTappedHandler;
		public EventHandler<SingleScanButtonTappedEventArgs> OnSingleScanButtonTappedHandler;

		/// <summary>
		/// The object is created through the Java no-argument constructor "()V", and
		/// FinishCreateInstance must use the same signature.
		/// </summary>
		public IBarcodeCountViewUiListenerImplementor(object sender) : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
		{
			JNIEnv.FinishCreateInstance(this.Handle, "()V");
			this.sender = sender;
		}

		public void OnExitButtonTapped(BarcodeCountView view)
		{
			// With no handler set, the tap is ignored.
			if (this.OnExitButtonTappedHandler != null)
				this.OnExitButtonTappedHandler(this.sender, new ExitButtonTappedEventArgs(view));
		}

		public void OnListButtonTapped(BarcodeCountView view)
		{
			if (this.OnListButtonTappedHandler != null)
				this.OnListButtonTappedHandler(this.sender, new ListButtonTappedEventArgs(view));
		}

		public void OnSingleScanButtonTapped(BarcodeCountView view)
		{
			if (this.OnSingleScanButtonTappedHandler != null)
				this.OnSingleScanButtonTappedHandler(this.sender, new SingleScanButtonTappedEventArgs(view));
		}

		/// <summary>
		/// Returns true only when all three handler fields are null.
		/// </summary>
		internal static bool __IsEmpty(IBarcodeCountViewUiListenerImplementor value)
		{
			return value.OnExitButtonTappedHandler == null && value.OnListButtonTappedHandler == null && value.OnSingleScanButtonTappedHandler == null;
		}
	}

	/// <summary>
	/// DoNotGenerateAcw=true stops a Java wrapper from being generated; this type only binds the
	/// existing Java DefaultImpls class, whose static methods take the listener explicitly as their
	/// first argument.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls", DoNotGenerateAcw=true)]
    public sealed class BarcodeCountViewUiListenerDefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI class handle held by _members; the new keyword hides the inherited
        /// member.
        /// </summary>
        internal static new IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returning _members makes the runtime resolve methods against the DefaultImpls class.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this peer takes ownership of
		/// that handle.
		/// </summary>
		internal BarcodeCountViewUiListenerDefaultImpls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
		public static unsafe void OnExitButtonTapped (IBarcodeCountViewUiListener this_, BarcodeCountView view)
		{
			// The id is the Java method name plus its JNI signature: listener first, then the
			// view, returning void.
			const string __id = "onExitButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
			try {
				// Both arguments live in a two-slot stack buffer, and a null managed argument
				// becomes IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Invokes the static Java method resolved from __id on the DefaultImpls class.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive keeps both managed peers reachable until the Java call returns, so
				// their handles stay valid during it; being in finally, this holds even if the
				// call throws.
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (view);
			}
		}

		[global::Android.Runtime.Register ("onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
		public static unsafe void OnListButtonTapped (IBarcodeCountViewUiListener this_, BarcodeCountView view)
		{
			// Same pattern as OnExitButtonTapped, targeting the Java onListButtonTapped default
			// method.
			const string __id = "onListButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (view);
			}
		}

		[global::Android.Runtime.Register ("onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V", "")]
		public static unsafe void OnSingleScanButtonTapped (IBarcodeCountViewUiListener this_, BarcodeCountView view)
		{
			// Same pattern again, targeting onSingleScanButtonTapped.
			const string __id = "onSingleScanButtonTapped.(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener;Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) this_).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (this_);
				global::System.GC.KeepAlive (view);
			}
		}

        /// <summary>
        /// Binds the Java DefaultImpls class name to this type; created once, when the type is
        /// first used.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener$DefaultImpls", typeof (BarcodeCountViewUiListenerDefaultImpls));
    }

	/// <summary>
	/// Wraps a Java object that implements the listener, so managed code can call its methods
	/// through JNI.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCountViewUiListenerInvoker : global::Java.Lang.Object, IBarcodeCountViewUiListener {
		/// <summary>
		/// A global reference to the wrapped object's own runtime class, used for method ID
		/// lookups; it is released in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The interface class itself; Validate checks handles against it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the wrapped object's runtime class rather than the interface class.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface.
		/// </summary>
		public static new IBarcodeCountViewUiListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCountViewUiListener> (handle, transfer);
		}
		/// <summary>
		/// Runs before the base constructor takes the handle. It throws InvalidCastException,
		/// naming the actual Java class, when the object does not implement the interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.evsanix.datacapture.barcode.count.ui.view.BarcodeCountViewUiListener'.");
			return handle;
		}

		/// <summary>
		/// The global reference is deleted only when set and then zeroed, so a second Dispose does
		/// not delete it twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBarcodeCountViewUiListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is promoted to a global reference, and the local one is then deleted.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache for the delegate that Java uses to reach n_OnExitButtonTapped; it is built
		/// lazily on first request and reused afterwards.
		/// </summary>
		static Delegate cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		static Delegate GetOnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Called from Java: it looks up the managed peers for the listener and the view without
		/// taking ownership of either handle, then calls the managed OnExitButtonTapped.
		/// </summary>
		static void n_OnExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			IBarcodeCountViewUiListener __this = global::Java.Lang.Object.GetObject<IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnExitButtonTapped (view);
		}
		/// <summary>
		/// Per-instance method ID cache; it stays zero until the first call.
		/// </summary>
		IntPtr id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		/// <summary>
		/// Looks up the method ID on class_ref once, packs the view into a single JValue and calls
		/// the Java method on the wrapped object.
		/// </summary>
		public unsafe void OnExitButtonTapped (BarcodeCountView view)
		{
			if (id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onExitButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onExitButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Cached callback delegate for list-button taps, built the same way as the exit one.
		/// </summary>
		static Delegate cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		static Delegate GetOnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Java entry point that resolves peers and forwards to the managed OnListButtonTapped.
		/// </summary>
		static void n_OnListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			IBarcodeCountViewUiListener __this = global::Java.Lang.Object.GetObject<IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnListButtonTapped (view);
		}
		IntPtr id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		/// <summary>
		/// Resolves onListButtonTapped on first use, then calls it on the wrapped Java object with
		/// the view.
		/// </summary>
		public unsafe void OnListButtonTapped (BarcodeCountView view)
		{
			if (id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onListButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onListButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Cached callback delegate for single-scan taps, built on first request.
		/// </summary>
		static Delegate cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		static Delegate GetOnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_Handler ()
		{
			if (cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == null)
				cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_);
			return cb_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;
		}

		/// <summary>
		/// Java entry point that resolves peers and forwards to the managed
		/// OnSingleScanButtonTapped.
		/// </summary>
		static void n_OnSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_view)
		{
			IBarcodeCountViewUiListener __this = global::Java.Lang.Object.GetObject<IBarcodeCountViewUiListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			BarcodeCountView view = global::Java.Lang.Object.GetObject<BarcodeCountView> (native_view, JniHandleOwnership.DoNotTransfer)!;
			__this.OnSingleScanButtonTapped (view);
		}
		IntPtr id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_;

		/// <summary>
		/// Resolves onSingleScanButtonTapped on first use, then calls it on the wrapped Java object
		/// with the view.
		/// </summary>
		public unsafe void OnSingleScanButtonTapped (BarcodeCountView view)
		{
			if (id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ == IntPtr.Zero)
				id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_ = JNIEnv.GetMethodID (class_ref, "onSingleScanButtonTapped", "(Lcom/evsanix/datacapture/barcode/count/ui/view/BarcodeCountView;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (view);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSingleScanButtonTapped_Lcom_evsanix_datacapture_barcode_count_ui_view_BarcodeCountView_, __args);
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type; java_class_ref and JniPeerMembers
		/// read from it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/ui/view/BarcodeCountViewUiListener", typeof (IBarcodeCountViewUiListenerInvoker));
	}

}
