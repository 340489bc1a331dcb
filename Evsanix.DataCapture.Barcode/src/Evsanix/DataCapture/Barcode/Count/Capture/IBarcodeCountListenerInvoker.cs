/*
 * Wraps a Java object that implements the barcode-count listener interface, so managed code can
 * call it as an IBarcodeCountListener, and supplies the native callbacks Java uses to reach
 * managed listeners. Calls from C# go through the instance methods. Each one looks up a method ID
 * on the wrapped object's own runtime class (class_ref), caches it, and invokes it with JNI
 * arguments. Calls from Java go through the static n_ methods, which the Get...Handler factories
 * wrap in cached delegates; each n_ method turns the incoming handles into managed objects and
 * forwards them to the managed listener. The constructor checks the handle and takes a global
 * reference to its class, and Dispose releases that reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// <para>Listener for the feedback received about the currently running session.</para>
    /// </summary>
    /// <altmember cref="IBarcodeCountListener"/>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", DoNotGenerateAcw=true)]
    internal class IBarcodeCountListenerInvoker : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener {

		/// <summary>
		/// The interface class held by _members, used only by Validate for the instance check. It
		/// is a different value from class_ref, which is the concrete class of one wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the shared member table that is keyed to the Java listener interface.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the per-instance concrete class rather than the interface class, so after
		/// Dispose it returns zero.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports this invoker type, as recorded in _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

        /// <summary>
        /// Global reference to the wrapped object's runtime class. It is created in the constructor
        /// and deleted in Dispose, and all method IDs are looked up against it, so those IDs belong
        /// to the concrete class.
        /// </summary>
        IntPtr class_ref;

		/// <summary>
		/// Goes through the runtime's object lookup instead of always building a new invoker;
		/// transfer decides what happens to the reference that is passed in.
		/// </summary>
		public static new global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (handle, transfer);
		}

		/// <summary>
		/// Static and run inside the base constructor call, so a handle that is not an instance of
		/// the listener interface is rejected before the wrapper takes it over. The exception
		/// message names the object's actual Java class; on success the handle is returned
		/// unchanged.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.count.capture.BarcodeCountListener"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base releases the object handle. The zero check
		/// followed by the reset means a second Dispose call does not delete the reference again.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;

			base.Dispose (disposing);
		}

		/// <summary>
		/// this.Handle is only valid here because the base constructor has already stored the
		/// validated handle.
		/// </summary>
		public IBarcodeCountListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer) {
			IntPtr local_ref = JNIEnv.GetObjectClass (this.Handle);
			// Promotes the local class reference to a global one so it outlives the current JNI
			// frame, then deletes the local one to free its slot.
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate shared by all instances and held in a static field, so it is built once and
		/// stays referenced while Java can still call it.
		/// </summary>
		static Delegate? cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
#pragma warning disable 0169
		/// <summary>
		/// Handler factory used when the Java method is bound to native code. It builds the
		/// marshalling delegate around the n_ method on the first call and returns the same
		/// delegate on later calls.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		}

		/// <summary>
		/// Entry point from Java. Both handles are resolved with DoNotTransfer because they are
		/// borrowed only for the length of the call. The non-null assertion on the receiver relies
		/// on Java passing a live object, while mode may come back null and is forwarded unchanged.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cached per instance, where zero means it has not been looked up yet.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		/// <summary>
		/// On the first call it looks the method up by name and signature on class_ref, then calls
		/// it on this object's handle; a null mode is sent as a zero handle.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_, __args);
		}

		/// <summary>
		/// Same caching pattern as the started callback, with a separate field so the two delegates
		/// are never confused.
		/// </summary>
		static Delegate? cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
#pragma warning disable 0169
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		}

		/// <summary>
		/// Mirrors the started entry point, forwarding to OnObservationStopped instead.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode)
		{
			global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_mode, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (mode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up lazily like the other IDs, and only valid for the class held in class_ref.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_, __args);
		}

		/// <summary>
		/// The three-reference callbacks use a different marshal delegate type from the
		/// one-reference callbacks, to match the two extra handle parameters.
		/// </summary>
		static Delegate? cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// All three event objects are resolved without taking ownership. session and data may be
		/// null and are forwarded as they are; the FrameData handle resolves to the IFrameData
		/// interface.
		/// </summary>
		static void n_OnScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_session, IntPtr native_data)
		{
			global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData? data = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnScan (mode, session, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onScan, filled in on the first call.
		/// </summary>
		IntPtr id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnScan (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData? data)
		{
			if (id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onScan", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots in signature order: mode, then session, then data.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			// data is cast to Java.Lang.Object to read its handle, so an IFrameData implementation
			// that does not derive from it throws InvalidCastException here.
			__args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onScan_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Separate cached delegate for session updates, with the same parameter shape as onScan.
		/// </summary>
		static Delegate? cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Same conversion steps as the scan entry point, forwarding to OnSessionUpdated.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mode, IntPtr native_session, IntPtr native_data)
		{
			global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount> (native_mode, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData? data = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (mode, session, data);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID for onSessionUpdated, where zero means it has not been looked up.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Same flow as OnScan: look up the ID once, then make a virtual call with the three
		/// handles in signature order.
		/// </summary>
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData? data)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCount;Lcom/evsanix/datacapture/barcode/count/capture/BarcodeCountSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (data == null ? IntPtr.Zero : ((global::Java.Lang.Object) data).Handle);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCount_Lcom_evsanix_datacapture_barcode_count_capture_BarcodeCountSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Keyed to the Java listener interface rather than a concrete class. It supplies
		/// java_class_ref for validation, while the calls use the per-instance class_ref.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/count/capture/BarcodeCountListener", typeof (global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerInvoker));
	}
}
