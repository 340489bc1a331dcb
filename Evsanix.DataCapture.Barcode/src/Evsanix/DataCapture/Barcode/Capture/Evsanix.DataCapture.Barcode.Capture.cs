/*
 * Bridges a Java barcode-capture listener interface and a Java settings class into managed code on
 * Android through JNI. The listener invoker wraps a Java object that implements the interface, so
 * managed callers can invoke its four callbacks. Its static n_ methods carry calls the other way:
 * they turn the raw handles Java passes into managed peers and forward them to the managed
 * listener. The event-args classes and the implementor turn those same four callbacks into .NET
 * EventHandler calls, each raised with a stored sender. The settings invoker wraps a Java object
 * of the abstract settings class, and each member makes one JNI call by name and signature through
 * a shared static member table.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Data;
using System;
using System.Collections.Generic;

namespace Evsanix.DataCapture.Barcode.Capture
{
    # region IBarcodeCaptureListener

    /// <summary>
    /// DoNotGenerateAcw=true means no Java-side wrapper class is produced for this type. It only
    /// wraps Java objects that already implement the registered interface; it never creates them.
    /// </summary>
    [global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", DoNotGenerateAcw=true)]
	internal class IBarcodeCaptureListenerInvoker : global::Java.Lang.Object, IBarcodeCaptureListener {

		/// <summary>
		/// The class handle of the interface itself, shared by every instance through the static
		/// member table. Validate uses it for the type check. Method lookups instead use the
		/// per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class of the wrapped object rather than the interface
			// class. The method IDs cached below are resolved against this same class.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. The constructor sets it
		/// and Dispose deletes it. Every GetMethodID call in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Static peer-member table keyed by the Java interface name, with this invoker recorded as
		/// the managed peer type. JniPeerMembers and java_class_ref both read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener", typeof (IBarcodeCaptureListenerInvoker));

		/// <summary>
		/// Returns the managed wrapper for a handle, reusing a registered peer when one exists. The
		/// transfer value says whether the caller's reference is handed over to the wrapper or left
		/// with the caller.
		/// </summary>
		public static new IBarcodeCaptureListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBarcodeCaptureListener> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor call, so a handle whose object does not implement the
		/// interface throws InvalidCastException before any wrapper state exists. The message names
		/// the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.capture.BarcodeCaptureListener"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose skips the
		/// delete. The base then releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero) {
				JNIEnv.DeleteGlobalRef (class_ref);
				class_ref = IntPtr.Zero;
			}

			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call. The object's class comes back as a local
		/// reference, which is only valid in the current JNI frame. It is therefore promoted to a
		/// global reference before the local one is deleted.
		/// </summary>
		public IBarcodeCaptureListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var __class = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__class);
			JNIEnv.DeleteLocalRef (__class);
		}

		/// <summary>
		/// Caches the marshaling delegate in a static field. Every registration then reuses one
		/// instance, and the delegate stays reachable while native code holds a pointer to it.
		/// </summary>
		static Delegate cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on first request and returns the cached one afterwards. The cast
		/// picks a delegate type whose shape matches n_OnBarcodeScanned: five pointer-sized
		/// arguments and no return value.
		/// </summary>
		static Delegate GetOnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Entry point for calls arriving from Java. Each raw handle is mapped to its managed peer
		/// with DoNotTransfer, because those references still belong to the JNI caller and must not
		/// be released here. The resolved managed listener then receives the call.
		/// </summary>
		static void n_OnBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnBarcodeScanned (barcodeCapture, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the Java method ID. It stays zero until the first OnBarcodeScanned
		/// call looks it up by name and JNI signature on class_ref.
		/// </summary>
		IntPtr id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Managed-to-Java direction: the method ID is resolved on first use, the three handles are
		/// packed into an argument array, and a void call is made on the wrapped object.
		/// </summary>
		public unsafe void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Stack allocation keeps the argument array alive for the duration of the call only,
			// with nothing to free afterwards. The array size must match the signature's three
			// object parameters.
			JValue* __args = stackalloc JValue [3];
			// A null argument is passed as a zero handle, which Java receives as null.
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			// frameData is typed as an interface, so this cast only succeeds when the implementing
			// object derives from Java.Lang.Object. Any other implementation throws
			// InvalidCastException here.
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onBarcodeScanned_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Same caching role as the barcode-scanned delegate field, for the one-argument
		/// observation-started callback.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate for n_OnObservationStarted on first request; the cast matches its
		/// three pointer-sized parameters and void return.
		/// </summary>
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Java-to-managed entry for observation start: the listener and the capture handle are
		/// mapped to peers without taking ownership, then forwarded.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (barcodeCapture);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		/// <summary>
		/// One-argument counterpart of OnBarcodeScanned. It resolves onObservationStarted once per
		/// instance and passes a single handle, or zero for null.
		/// </summary>
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Delegate cache for the observation-stopped callback, mirroring the observation-started
		/// field.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate around n_OnObservationStopped, using the same three-parameter
		/// void shape as the observation-started handler.
		/// </summary>
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		}

		/// <summary>
		/// Java-to-managed entry for observation stop; maps both handles with DoNotTransfer and
		/// forwards to the managed listener.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (barcodeCapture);
		}
#pragma warning restore 0169

		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_;
		/// <summary>
		/// Calls onObservationStopped on the wrapped Java object, caching its method ID on first
		/// use exactly as the observation-started call does.
		/// </summary>
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_, __args);
		}

		/// <summary>
		/// Delegate cache for the session-updated callback. Its signature is identical to
		/// onBarcodeScanned's, so only the Java method name tells the two apart.
		/// </summary>
		static Delegate cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate around n_OnSessionUpdated with the same five-argument void
		/// shape used for barcode-scanned.
		/// </summary>
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Java-to-managed entry for session updates. It resolves the listener, capture, session
		/// and frame-data peers, none of which take ownership of the caller's references, then
		/// forwards them.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeCapture, IntPtr native_session, IntPtr native_frameData)
		{
			global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture> (native_barcodeCapture, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession> (native_session, JniHandleOwnership.DoNotTransfer);
			global::Evsanix.DataCapture.Core.Data.IFrameData frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeCapture, session, frameData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method-ID cache for onSessionUpdated. Because the signature string matches
		/// onBarcodeScanned's, a typo in the name alone would resolve to the wrong method or fail.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		/// <summary>
		/// Calls onSessionUpdated on the wrapped object with three handles, each passed as zero
		/// when its argument is null.
		/// </summary>
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeCapture == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeCapture).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_capture_BarcodeCapture_Lcom_evsanix_datacapture_barcode_capture_BarcodeCaptureSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}

	#endregion

	# region IBarcodeCaptureListenerEventDelegate

	public partial class BarcodeScannedEventArgs : global::System.EventArgs {
		/// <summary>
		/// The three fields are set only by the constructor and exposed through read-only
		/// properties. An args instance therefore keeps the references it was given reachable for
		/// as long as it lives.
		/// </summary>
		private BarcodeCapture barcodeCapture;
		private BarcodeCaptureSession session;
		private IFrameData frameData;

		/// <summary>
		/// Stores the callback arguments unchanged, including any nulls; no validation happens
		/// here.
		/// </summary>
		public BarcodeScannedEventArgs (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
		{
			this.barcodeCapture = barcodeCapture;
			this.session = session;
			this.frameData = frameData;
		}
		public BarcodeCapture BarcodeCapture {
			get { return barcodeCapture; }
		}
		public BarcodeCaptureSession Session {
			get { return session; }
		}
		public IFrameData FrameData {
			get { return frameData; }
		}
	}
	public partial class ObservationStartedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the capture reference passed to the observation-started callback; assigned once in
		/// the constructor.
		/// </summary>
		private BarcodeCapture barcodeCapture;
			
		/// <summary>
		/// Wraps the single callback argument so it can travel through a standard EventHandler.
		/// </summary>
		public ObservationStartedEventArgs (BarcodeCapture barcodeCapture)
		{
			this.barcodeCapture = barcodeCapture;
		}
		public BarcodeCapture BarcodeCapture {
			get { return barcodeCapture; }
		}
	}
	public partial class ObservationStoppedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Holds the capture reference passed to the observation-stopped callback; assigned once in
		/// the constructor.
		/// </summary>
		private BarcodeCapture barcodeCapture;
			
		/// <summary>
		/// Wraps the single callback argument for the observation-stopped event.
		/// </summary>
		public ObservationStoppedEventArgs (BarcodeCapture barcodeCapture)
		{
			this.barcodeCapture = barcodeCapture;
		}
		public BarcodeCapture BarcodeCapture {
			get { return barcodeCapture; }
		}
	}
	public partial class SessionUpdatedEventArgs : global::System.EventArgs {
		/// <summary>
		/// Same three fields as BarcodeScannedEventArgs, because the session-updated callback
		/// carries the same arguments.
		/// </summary>
		private BarcodeCapture barcodeCapture;
		private BarcodeCaptureSession session;
		private IFrameData frameData;
			
		/// <summary>
		/// Stores the three callback arguments unchanged for handlers to read.
		/// </summary>
		public SessionUpdatedEventArgs (BarcodeCapture barcodeCapture, BarcodeCaptureSession session, IFrameData frameData)
		{
			this.barcodeCapture = barcodeCapture;
			this.session = session;
			this.frameData = frameData;
		}
		public BarcodeCapture BarcodeCapture {
			get { return barcodeCapture; }
		}
		public BarcodeCaptureSession Session {
			get { return session; }
		}
		public IFrameData FrameData {
			get { return frameData; }
		}
	}
	[global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor")]
	internal sealed partial class IBarcodeCaptureListenerImplementor : global::Java.Lang.Object, IBarcodeCaptureListener {

		/// <summary>
		/// The Java object is allocated first through its no-argument constructor signature. The
		/// base takes over the resulting local reference, and only then does FinishCreateInstance
		/// run the Java constructor, once this managed instance is bound to the handle. sender is
		/// assigned last, so any callback arriving before that line would pass a null sender.
		/// </summary>
		public IBarcodeCaptureListenerImplementor (object sender) :
			base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/capture/BarcodeCaptureListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object)this).Handle, "()V");
                        this.sender = sender;
		}

		/// <summary>
		/// The object every handler receives as its sender argument. It is set once in the
		/// constructor and never changed.
		/// </summary>
		private object sender;
	
		
		/// <summary>
		/// Public multicast delegate field that subscribers add to and remove from. The matching
		/// callback method raises it when Java calls onBarcodeScanned.
		/// </summary>
		public global::System.EventHandler<BarcodeScannedEventArgs> OnBarcodeScannedHandler;
		/// <summary>
		/// The field is copied to a local before the null check, so a removal on another thread
		/// between the check and the call cannot cause a null invocation. A fresh args object is
		/// built on every call.
		/// </summary>
		public void OnBarcodeScanned (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{	
			global::System.EventHandler<BarcodeScannedEventArgs> handler = this.OnBarcodeScannedHandler;
			if (handler != null)
				handler (this.sender, new BarcodeScannedEventArgs (barcodeCapture,session,frameData));
		}
		/// <summary>
		/// Delegate field raised by OnObservationStarted, following the same subscription rules as
		/// OnBarcodeScannedHandler.
		/// </summary>
		public global::System.EventHandler<ObservationStartedEventArgs> OnObservationStartedHandler;
		/// <summary>
		/// Does nothing when no handler is attached; otherwise passes the stored sender and new
		/// args to every subscribed delegate.
		/// </summary>
		public void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{	
			global::System.EventHandler<ObservationStartedEventArgs> handler = this.OnObservationStartedHandler;
			if (handler != null)
				handler (this.sender, new ObservationStartedEventArgs (barcodeCapture));
		}
		/// <summary>
		/// Delegate field raised by OnObservationStopped, subscribed and unsubscribed like the
		/// other handler fields.
		/// </summary>
		public global::System.EventHandler<ObservationStoppedEventArgs> OnObservationStoppedHandler;
		/// <summary>
		/// Uses the same copy-then-check pattern, raising the observation-stopped handlers with the
		/// stored sender.
		/// </summary>
		public void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
		{	
			global::System.EventHandler<ObservationStoppedEventArgs> handler = this.OnObservationStoppedHandler;
			if (handler != null)
				handler (this.sender, new ObservationStoppedEventArgs (barcodeCapture));
		}
		/// <summary>
		/// Delegate field raised by OnSessionUpdated, subscribed and unsubscribed like the other
		/// handler fields.
		/// </summary>
		public global::System.EventHandler<SessionUpdatedEventArgs> OnSessionUpdatedHandler;
		/// <summary>
		/// Raises session-updated handlers with the stored sender and new args holding the capture,
		/// session and frame data.
		/// </summary>
		public void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{	
			global::System.EventHandler<SessionUpdatedEventArgs> handler = this.OnSessionUpdatedHandler;
			if (handler != null)
				handler (this.sender, new SessionUpdatedEventArgs (barcodeCapture,session,frameData));
		}
		/// <summary>
		/// Returns true only when all four handler fields are null, that is, when no event on this
		/// implementor has a subscriber left. A null value throws NullReferenceException.
		/// </summary>
		internal static bool __IsEmpty (IBarcodeCaptureListenerImplementor value)
		{
			return value.OnBarcodeScannedHandler == null && value.OnObservationStartedHandler == null && value.OnObservationStoppedHandler == null && value.OnSessionUpdatedHandler == null;
		}
	}

	#endregion
	
	# region SymbologySettings

	/// <summary>
	/// Wraps a Java object whose declared type is the abstract settings class. Each member calls
	/// the InvokeAbstract variants, which dispatch virtually, so the concrete Java subclass's
	/// implementation runs.
	/// </summary>
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/capture/SymbologySettings", DoNotGenerateAcw=true)]
    internal class SymbologySettingsInvoker : global::Evsanix.DataCapture.Barcode.Capture.SymbologySettings {
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }
    
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }
    
        /// <summary>
        /// The getter takes over the returned local set reference (TransferLocalRef) and exposes it
        /// as a collection of Java Short values. The setter builds a new local Java Set from the
        /// managed collection, for example two Shorts become one Set handle holding two elements.
        /// It passes that Set and deletes the reference in finally, so it is freed even if the Java
        /// call throws.
        /// </summary>
        protected override unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Short> ActiveSymbolCountsInternal {
            [global::Android.Runtime.Register ("getActiveSymbolCounts", "()Ljava/util/Set;", "GetGetActiveSymbolCountsInternalHandler")]
            get { return global::Android.Runtime.JavaSet<global::Java.Lang.Short>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getActiveSymbolCounts.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
            [global::Android.Runtime.Register ("setActiveSymbolCounts", "(Ljava/util/Set;)V", "GetSetActiveSymbolCountsInternal_Ljava_util_Set_Handler")]
            set {
                IntPtr native_value = global::Android.Runtime.JavaSet<global::Java.Lang.Short>.ToLocalJniHandle (value);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setActiveSymbolCounts.(Ljava/util/Set;)V", this, __args);
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                    // Keeps the managed collection reachable until the Java call has returned.
                    GC.KeepAlive (value);
                }
            }
        }
    
        /// <summary>
        /// A boolean travels by value in the argument slot, so unlike the object-valued members
        /// neither accessor creates or frees any reference.
        /// </summary>
        public unsafe override bool ColorInvertedEnabled {
            [global::Android.Runtime.Register ("isColorInvertedEnabled", "()Z", "GetIsColorInvertedEnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isColorInvertedEnabled.()Z", this, null); }
            [global::Android.Runtime.Register ("setColorInvertedEnabled", "(Z)V", "GetSetColorInvertedEnabled_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setColorInvertedEnabled.(Z)V", this, __args);
            }
        }
    
        /// <summary>
        /// Maps to isEnabled and setEnabled on the Java object, using the same by-value pattern as
        /// ColorInvertedEnabled.
        /// </summary>
        public unsafe override bool Enabled {
            [global::Android.Runtime.Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get { return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEnabled.()Z", this, null); }
            [global::Android.Runtime.Register ("setEnabled", "(Z)V", "GetSetEnabled_ZHandler")]
            set {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setEnabled.(Z)V", this, __args);
            }
        }
    
        /// <summary>
        /// Read-only here: the returned Java set of strings is wrapped as a managed collection,
        /// with the local reference handed to the wrapper.
        /// </summary>
        public unsafe override global::System.Collections.Generic.ICollection<string> EnabledExtensions {
            [global::Android.Runtime.Register ("getEnabledExtensions", "()Ljava/util/Set;", "GetGetEnabledExtensionsHandler")]
            get { return global::Android.Runtime.JavaSet<string>.FromJniHandle (_members.InstanceMethods.InvokeAbstractObjectMethod ("getEnabledExtensions.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    
        /// <summary>
        /// The returned handle is mapped to a managed Symbology peer, and TransferLocalRef lets the
        /// mapping take over the local reference.
        /// </summary>
        public unsafe override global::Evsanix.DataCapture.Barcode.Data.Symbology Symbology {
            [global::Android.Runtime.Register ("getSymbology", "()Lcom/evsanix/datacapture/barcode/data/Symbology;", "GetGetSymbologyHandler")]
            get { return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Data.Symbology> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getSymbology.()Lcom/evsanix/datacapture/barcode/data/Symbology;", this, null).Handle, JniHandleOwnership.TransferLocalRef); }
        }
    
        /// <summary>
        /// Getter half of a method pair rather than a property. It returns the raw Java EnumSet
        /// wrapped as a managed peer; the overload taking an EnumSet is the setter.
        /// </summary>
        [global::Android.Runtime.Register ("getChecksums", "()Ljava/util/EnumSet;", "GetChecksumsInternalHandler")]
        internal unsafe override global::Java.Util.EnumSet ChecksumsInternal () {
            return global::Java.Lang.Object.GetObject<global::Java.Util.EnumSet> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getChecksums.()Ljava/util/EnumSet;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        /// <summary>
        /// The managed string becomes a new local Java string that exists only for this call and is
        /// deleted in finally, whether the call returns or throws.
        /// </summary>
        [global::Android.Runtime.Register ("isExtensionEnabled", "(Ljava/lang/String;)Z", "GetIsExtensionEnabled_Ljava_lang_String_Handler")]
        public unsafe override bool IsExtensionEnabled (string @extension) {
            IntPtr native_extension = JNIEnv.NewString (@extension);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_extension);
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExtensionEnabled.(Ljava/lang/String;)Z", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_extension);
            }
        }
    
        /// <summary>
        /// Passes the set's existing handle, or zero for null, so no new local reference is made
        /// and none needs deleting. KeepAlive stops the wrapper from being collected, and its
        /// handle released, before Java has used it.
        /// </summary>
        [global::Android.Runtime.Register ("setChecksums", "(Ljava/util/EnumSet;)V", "GetChecksumsInternal_Ljava_util_EnumSet_Handler")]
        internal unsafe override void ChecksumsInternal (global::Java.Util.EnumSet value) {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setChecksums.(Ljava/util/EnumSet;)V", this, __args);
            } finally {
                GC.KeepAlive (value);
            }
        }
    
        /// <summary>
        /// Two arguments: a new local Java string for the extension name and the boolean by value.
        /// Only the string reference needs releasing, which the finally block does.
        /// </summary>
        [global::Android.Runtime.Register ("setExtensionEnabled", "(Ljava/lang/String;Z)V", "GetSetExtensionEnabled_Ljava_lang_String_ZHandler")]
        public unsafe override void SetExtensionEnabled (string @extension, bool enabled) {
            IntPtr native_extension = JNIEnv.NewString (@extension);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_extension);
                __args [1] = new JniArgumentValue (enabled);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setExtensionEnabled.(Ljava/lang/String;Z)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_extension);
            }
        }
    
        /// <summary>
        /// GetString converts the returned Java string to a managed string and, because of
        /// TransferLocalRef, also releases the local reference.
        /// </summary>
        [global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public unsafe override string ToJson () {
            return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("toJson.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    
        /// <summary>
        /// Static member table keyed by the Java settings class. Each call names its method as
        /// name, a dot, then the JNI signature, and the table resolves that key to a method ID.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/SymbologySettings", typeof (SymbologySettingsInvoker));
    
        /// <summary>
        /// Passes the handle straight to the base, with no instance-of check like the listener
        /// invoker's Validate.
        /// </summary>
        public SymbologySettingsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
    }

	#endregion

}
