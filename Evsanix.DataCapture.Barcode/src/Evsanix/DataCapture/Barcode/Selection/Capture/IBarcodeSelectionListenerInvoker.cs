/*
 * Wraps a Java object that implements the selection listener interface so managed code can call
 * it, and supplies the static entry points through which Java calls into a managed implementation.
 * The constructor validates the handle, then pins the object's runtime class as a global
 * reference. The four public On* methods look up and cache a Java method ID on that class and make
 * a void JNI call with the arguments' handles. In the other direction, each Get…Handler lazily
 * builds one delegate over an n_ method. That method resolves the managed object and its arguments
 * from raw handles and calls the matching interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Selection.Capture {
	[global::Android.Runtime.Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", DoNotGenerateAcw=true)]
	internal class IBarcodeSelectionListenerInvoker : global::Java.Lang.Object, IBarcodeSelectionListener {
		/// <summary>
		/// Class reference for the declared Java interface, taken from _members. Validate uses it
		/// only as the type the handle must be an instance of.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Global reference to the wrapped object's actual runtime class, which may be any class
		/// implementing the interface. Method IDs are looked up on it, and it is zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Maps a raw JNI handle to its managed IBarcodeSelectionListener view through the
		/// runtime's object lookup. transfer states whether ownership of the passed reference moves
		/// to the result.
		/// </summary>
		public static global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException naming the handle's actual Java class when the object does
		/// not implement the listener interface. A wrong handle therefore fails at construction
		/// instead of at the first method call.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.evsanix.datacapture.barcode.selection.capture.BarcodeSelectionListener"));
			return handle;
		}

		/// <summary>
		/// Releases the global class reference before the base disposal.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose call skips the delete instead of
			// freeing the same reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs on the handle before the base constructor binds it, so an object of the
		/// wrong type never becomes a wrapper.
		/// </summary>
		public IBarcodeSelectionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference, valid only for the current JNI call frame.
			// It is promoted to a global reference so class_ref outlives this constructor, and the
			// local one is then freed so it does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Describes the Java interface type and the managed peer type. java_class_ref,
		/// JniPeerMembers and ThresholdType all read from this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener", typeof (IBarcodeSelectionListenerInvoker));
#pragma warning disable 0169
		/// <summary>
		/// Cache for the delegate handed to native code for onObservationStarted. Because it is
		/// static, one delegate serves all instances and stays reachable through this field.
		/// </summary>
		static Delegate cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning restore 0169

		/// <summary>
		/// Builds the delegate on the first call only and returns the cached one afterwards. The
		/// cast fixes its shape to the n_ method's parameters: JNI environment, target object and
		/// one object argument, returning nothing.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzerDelegateAllocationHazard", Justification = "[Android] Only executes once. see OnObservationStarted(BarcodeSelection)")]
		static Delegate GetOnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			if (cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == null)
				cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Entry point for a Java call of onObservationStarted. The handles passed in by JNI are
		/// borrowed, hence DoNotTransfer, so no reference is deleted here.
		/// </summary>
		static void n_OnObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			// The ! asserts that the target object resolves. The call then dispatches to whatever
			// managed class implements the interface, which may be an Implementor or this invoker.
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle here stands for a Java null, and the managed argument can then be null
			// too.
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStarted (barcodeSelection);
		}
#pragma warning disable 0169
		/// <summary>
		/// Same caching scheme as the observation-started delegate, for onObservationStopped.
		/// </summary>
		static Delegate cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once, over n_OnObservationStopped…, with the same one-argument
		/// shape.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzerDelegateAllocationHazard", Justification = "[Android] Only executes once. see OnObservationStopped(BarcodeSelection)")]
		static Delegate GetOnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Handler ()
		{
			if (cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == null)
				cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_);
			return cb_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		}

		/// <summary>
		/// Mirrors the started callback: it borrows every handle, resolves the target and
		/// selection, and forwards to OnObservationStopped.
		/// </summary>
		static void n_OnObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer);
			__this.OnObservationStopped (barcodeSelection);
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for onSelectionUpdated, whose Java method takes three object arguments.
		/// </summary>
		static Delegate cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

		/// <summary>
		/// Uses a different marshal delegate type from the one-argument callbacks because the n_
		/// method takes three object handles after the environment and target.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzerDelegateAllocationHazard", Justification = "[Android] Only executes once. see OnSelectionUpdated(BarcodeSelection, BarcodeSelectionSession, FrameData)")]
		static Delegate GetOnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Converts all three borrowed handles in order (selection, session, frame data) before a
		/// single call to OnSelectionUpdated. Any of them may come back null from a Java null.
		/// </summary>
		static void n_OnSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSelectionUpdated (barcodeSelection, session, frameData);
		}
#pragma warning disable 0169
		/// <summary>
		/// Cached delegate for onSessionUpdated, with the same shape as the selection-updated one.
		/// </summary>
		static Delegate cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
#pragma warning restore 0169

		/// <summary>
		/// Lazily creates and then reuses the delegate over n_OnSessionUpdated….
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzerDelegateAllocationHazard", Justification = "[Android] Only executes once. see OnSessionUpdated(BarcodeSelection, BarcodeSelectionSession, FrameData)")]
		static Delegate GetOnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_Handler ()
		{
			if (cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == null)
				cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_);
			return cb_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		}

		/// <summary>
		/// Same conversion as the selection-updated entry point, forwarding to OnSessionUpdated
		/// instead.
		/// </summary>
		static void n_OnSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcodeSelection, IntPtr native_session, IntPtr native_frameData)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcodeSelection = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (native_barcodeSelection, JniHandleOwnership.DoNotTransfer);
			var session = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession> (native_session, JniHandleOwnership.DoNotTransfer);
			var frameData = global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Data.IFrameData> (native_frameData, JniHandleOwnership.DoNotTransfer);
			__this.OnSessionUpdated (barcodeSelection, session, frameData);
		}

		/// <summary>
		/// Method ID cached per instance, since it is looked up on this instance's class_ref. Zero
		/// means it has not been looked up yet.
		/// </summary>
		IntPtr id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		public unsafe void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection)
		{
			// The lookup needs both the Java name and the JNI signature, which must match the Java
			// declaration exactly for GetMethodID to find the method.
			if (id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStarted", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			// The argument array lives on the stack for this call only, and JNI reads it during
			// CallVoidMethod.
			JValue* __args = stackalloc JValue [1];
			// A null managed argument is sent as a zero handle, which Java receives as null;
			// otherwise the wrapper's existing handle is passed.
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			// Invokes the method on the Java object behind Handle, so that object's own
			// onObservationStarted runs.
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStarted_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// Per-instance cache for the onObservationStopped method ID, filled on first use.
		/// </summary>
		IntPtr id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_;
		public unsafe void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection)
		{
			// Resolved the same way as the started method, against class_ref with name and
			// signature.
			if (id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ == IntPtr.Zero)
				id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_ = JNIEnv.GetMethodID (class_ref, "onObservationStopped", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onObservationStopped_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_, __args);
		}

		/// <summary>
		/// Per-instance cache for the onSelectionUpdated method ID.
		/// </summary>
		IntPtr id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSelectionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSelectionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Three slots in the order of the Java signature: selection, session, frame data. Each
			// null becomes a zero handle.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			// frameData is declared non-nullable but is still checked, so a null goes to Java as
			// null.
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_onSelectionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

		/// <summary>
		/// Per-instance cache for the onSessionUpdated method ID.
		/// </summary>
		IntPtr id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_;
		public unsafe void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection? barcodeSelection, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData frameData)
		{
			if (id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ == IntPtr.Zero)
				id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_ = JNIEnv.GetMethodID (class_ref, "onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;Lcom/evsanix/datacapture/core/data/FrameData;)V");
			// Same three-slot layout and null handling as OnSelectionUpdated, in signature order.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (barcodeSelection == null ? IntPtr.Zero : ((global::Java.Lang.Object) barcodeSelection).Handle);
			__args [1] = new JValue (session == null ? IntPtr.Zero : ((global::Java.Lang.Object) session).Handle);
			__args [2] = new JValue (frameData == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameData).Handle);
			// Calls onSessionUpdated on the wrapped Java object with the three handles.
			JNIEnv.CallVoidMethod  (Handle, id_onSessionUpdated_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelection_Lcom_evsanix_datacapture_barcode_selection_capture_BarcodeSelectionSession_Lcom_evsanix_datacapture_core_data_FrameData_, __args);
		}

	}
}
