/*
 * Maps the managed BarcodeSelection and its Kotlin companion onto their Java classes through JNI.
 * Each method and property follows one path: object arguments become their JNI handles, with null
 * sent as IntPtr.Zero, and strings and lists become local references that the finally block
 * deletes. The call is then made by name and signature through the cached _members, and any
 * returned handle is wrapped with GetObject under TransferLocalRef, so the wrapper owns that
 * reference. GC.KeepAlive in each finally keeps managed arguments reachable until the Java call
 * returns. Nonvirtual calls run this class's own Java method, while abstract ones dispatch on the
 * Java object's runtime type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Common.Geometry;
using Evsanix.DataCapture.Core.Source;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Barcode.Selection.Feedback;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;


namespace Evsanix.DataCapture.Barcode.Selection.Capture {

	[global::Android.Runtime.RegisterAttribute ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", DoNotGenerateAcw=true)]
	public sealed partial class BarcodeSelection : global::Java.Lang.Object, global::Evsanix.DataCapture.Core.Capture.IDataCaptureMode {
		/// <summary>
		/// Resolves the Java class by its JNI name and pairs it with this managed type. Every call
		/// below looks up its method through this cache.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection", typeof (BarcodeSelection));

		/// <summary>
		/// Raw JNI class handle; new hides the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes this type's cached member table to the Java.Lang.Object base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members report this binding's own Java class and managed type to the base
		/// class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. transfer says whether this wrapper takes over
		/// the given reference or leaves it with the caller.
		/// </summary>
		internal BarcodeSelection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java BarcodeSelection from an internal native module object and a session.
		/// A null argument is passed to Java as null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;)V", "")]
		public unsafe BarcodeSelection (global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeBarcodeSelection impl, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSession session) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this peer was attached to an existing Java instance
			// during construction; in that case no new Java object is made.
			if (Handle != IntPtr.Zero) 
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((impl == null) ? IntPtr.Zero : ((Java.Lang.Object) impl).Handle);
				__args [1] = new JniArgumentValue ((session == null) ? IntPtr.Zero : ((Java.Lang.Object) session).Handle);
				// Creation is split into steps. StartCreateInstance yields the Java object,
				// SetHandle takes ownership of its local reference, and FinishCreateInstance runs
				// with the same signature and arguments. The signature string must match the Java
				// constructor exactly, or the lookup fails.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeBarcodeSelection;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSession;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers reachable until the constructor call has
				// finished with their handles.
				global::System.GC.KeepAlive (impl);
				global::System.GC.KeepAlive (session);
			}
		}

		/// <summary>
		/// Kotlin's synthetic constructor form: the trailing DefaultConstructorMarker parameter
		/// only makes the signature distinct, and a null marker is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
		public unsafe BarcodeSelection (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings settings, global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero) 
				return;
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((Java.Lang.Object) settings).Handle);
				__args [2] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((Java.Lang.Object) _constructor_marker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (dataCaptureContext);
				global::System.GC.KeepAlive (settings);
				global::System.GC.KeepAlive (_constructor_marker);
			}
		}

		/// <summary>
		/// Each read calls into Java and wraps the returned reference. The call is nonvirtual, so
		/// it runs this class's own getter.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionLicenseInfo BarcodeSelectionLicenseInfo {
			[Register ("getBarcodeSelectionLicenseInfo", "()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionLicenseInfo> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcodeSelectionLicenseInfo.()Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionLicenseInfo;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Context implements the IDataCaptureMode member. InvokeAbstractObjectMethod dispatches on
		/// the Java object's runtime type instead of fixing the implementation.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Capture.DataCaptureContext Context {
			[Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Capture.DataCaptureContext> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The bool crosses JNI as a Java boolean, signature Z, in both the getter and the setter.
		/// </summary>
		public unsafe bool Enabled {
			[Register ("isEnabled", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEnabled.()Z", this, null);
			}
			[Register ("setEnabled", "(Z)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setEnabled.(Z)V", this, __args);
			}
		}

		/// <summary>
		/// Setting null sends a Java null. Both accessors call this class's own Java methods
		/// nonvirtually.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback Feedback {
			[Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Feedback.BarcodeSelectionFeedback> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeedback.()Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFeedback.(Lcom/evsanix/datacapture/barcode/selection/feedback/BarcodeSelectionFeedback;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Reads and writes dispatch virtually through the IDataCaptureMode methods; a null value
		/// is sent as a Java null.
		/// </summary>
		public unsafe global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
			[Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeAbstractVoidMethod ("setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Static property: every read calls the static Java method with no instance, so each
		/// access crosses JNI.
		/// </summary>
		public static unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings RecommendedCameraSettings {
			[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (_members.StaticMethods.InvokeObjectMethod ("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The listener is cast to Java.Lang.Object to get its handle. An implementation that is
		/// not a Java.Lang.Object throws InvalidCastException before any Java call.
		/// </summary>
		[Register ("addListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
		public unsafe void AddListener (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("addListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Applies settings without a completion callback. Callers that need to know when it is
		/// done use the overload that takes a Runnable.
		/// </summary>
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)V", "")]
		internal unsafe void ApplySettings (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings settings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("applySettings.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// whenDone is the Runnable that ApplySettingsAsync completes its task from; a null
		/// whenDone is passed as a Java null.
		/// </summary>
		[Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Ljava/lang/Runnable;)V", "")]
		internal unsafe void ApplySettings (global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings settings, global::Java.Lang.IRunnable whenDone)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				__args [1] = new JniArgumentValue ((whenDone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) whenDone).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("applySettings.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;Ljava/lang/Runnable;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
				global::System.GC.KeepAlive (whenDone);
			}
		}

		/// <summary>
		/// Static factory that calls the Java forDataCaptureContext and wraps the returned
		/// reference. Companion.ForDataCaptureContext makes the same call on a companion instance
		/// instead.
		/// </summary>
		[Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
		public static unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection Create (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext context, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings settings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", __args);
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Dispatches virtually and takes no arguments, so no argument block is allocated.
		/// </summary>
		[Register ("freezeCamera", "()V", "")]
		public unsafe void FreezeCamera ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("freezeCamera.()V", this, null);
		}

		/// <summary>
		/// The list is converted to a local Java list reference, which the finally block deletes
		/// after the call.
		/// </summary>
		[Register ("increaseCountForBarcodes", "(Ljava/util/List;)V", "")]
		public unsafe void IncreaseCountForBarcodes (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> barcodes)
		{
			IntPtr native_barcodes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.ToLocalJniHandle (barcodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("increaseCountForBarcodes.(Ljava/util/List;)V", this, __args);
			} finally {
				// Runs even when the Java call throws, so the local list reference never outlives
				// this method.
				JNIEnv.DeleteLocalRef (native_barcodes);
				global::System.GC.KeepAlive (barcodes);
			}
		}

		/// <summary>
		/// Same count increase, but the barcodes arrive as a JSON string.
		/// </summary>
		[Register ("increaseCountForBarcodesFromJsonString", "(Ljava/lang/String;)V", "")]
		public unsafe void IncreaseCountForBarcodesFromJsonString (string json)
		{
			// NewString makes a local Java string from json, and the finally block deletes it
			// whatever the call does.
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("increaseCountForBarcodesFromJsonString.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Passes the listener's handle to Java. Dispose and the event remove accessors call this
		/// with the shared implementor.
		/// </summary>
		[Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", "")]
		public unsafe void RemoveListener (global::Evsanix.DataCapture.Barcode.Selection.Capture.IBarcodeSelectionListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeListener.(Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionListener;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// Nonvirtual call to this class's own reset, with no arguments.
		/// </summary>
		[Register ("reset", "()V", "")]
		public unsafe void Reset ()
		{
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("reset.()V", this, null);
		}

		/// <summary>
		/// SelectAimedBarcode and SelectUnselectedBarcodes take no input and dispatch virtually
		/// through the Java object.
		/// </summary>
		[Register ("selectAimedBarcode", "()V", "")]
		public unsafe void SelectAimedBarcode ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("selectAimedBarcode.()V", this, null);
		}

		[Register ("selectUnselectedBarcodes", "()V", "")]
		public unsafe void SelectUnselectedBarcodes ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("selectUnselectedBarcodes.()V", this, null);
		}

		/// <summary>
		/// Pairs a barcode object with a flag in one two-slot argument block; a null barcode is
		/// sent as a Java null.
		/// </summary>
		[Register ("setSelectBarcodeEnabled", "(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V", "")]
		public unsafe void SetSelectBarcodeEnabled (global::Evsanix.DataCapture.Barcode.Data.Barcode barcode, bool enabled)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setSelectBarcodeEnabled.(Lcom/evsanix/datacapture/barcode/data/Barcode;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// JSON counterpart of SetSelectBarcodeEnabled; the string becomes a local Java reference
		/// that is freed in finally.
		/// </summary>
		[Register ("setSelectBarcodeEnabledFromJsonString", "(Ljava/lang/String;Z)V", "")]
		public unsafe void SetSelectBarcodeEnabledFromJsonString (string json, bool enabled)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_json);
				__args [1] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSelectBarcodeEnabledFromJsonString.(Ljava/lang/String;Z)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		[Register ("unfreezeCamera", "()V", "")]
		public unsafe void UnfreezeCamera ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("unfreezeCamera.()V", this, null);
		}

		/// <summary>
		/// Uses the same list conversion and cleanup as IncreaseCountForBarcodes.
		/// </summary>
		[Register ("unselectBarcodes", "(Ljava/util/List;)V", "")]
		public unsafe void UnselectBarcodes (global::System.Collections.Generic.IList<global::Evsanix.DataCapture.Barcode.Data.Barcode> barcodes)
		{
			IntPtr native_barcodes = global::Android.Runtime.JavaList<global::Evsanix.DataCapture.Barcode.Data.Barcode>.ToLocalJniHandle (barcodes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_barcodes);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("unselectBarcodes.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcodes);
				global::System.GC.KeepAlive (barcodes);
			}
		}

		/// <summary>
		/// JSON counterpart of UnselectBarcodes, with the same string cleanup as the other JSON
		/// methods.
		/// </summary>
		[Register ("unselectBarcodesFromJsonString", "(Ljava/lang/String;)V", "")]
		public unsafe void UnselectBarcodesFromJsonString (string json)
		{
			IntPtr native_json = JNIEnv.NewString (json);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_json);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("unselectBarcodesFromJsonString.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_json);
			}
		}

		/// <summary>
		/// Builds an IBarcodeSelectionListenerImplementor bound to this instance.
		/// </summary>
		IBarcodeSelectionListenerImplementor __CreateIBarcodeSelectionListenerImplementor ()
		{
			return new IBarcodeSelectionListenerImplementor (this);
		}

		[Register ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection$Companion", DoNotGenerateAcw=true)]
		internal sealed partial class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Companion wraps the Kotlin companion object of BarcodeSelection. Its calls are
			/// instance calls on that object, and this member cache hides and is separate from the
			/// outer one.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/selection/capture/BarcodeSelection$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion reference without creating a Java object.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Only the synthetic Kotlin constructor is exposed. It follows the same start, set
			/// handle, finish sequence as the outer constructors.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero) 
					return;
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((_constructor_marker == null) ? IntPtr.Zero : ((Java.Lang.Object) _constructor_marker).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Calls the same Java method as the outer RecommendedCameraSettings, reached through
			/// the companion instance instead of a static call.
			/// </summary>
			[Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
			public unsafe global::Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettings ()
			{
				return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Core.Source.CameraSettings> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Nonvirtual instance call on the companion that returns the wrapped BarcodeSelection.
			/// </summary>
			[Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection ForDataCaptureContext (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelectionSettings settings)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
					__args [1] = new JniArgumentValue ((settings == null) ? IntPtr.Zero : ((Java.Lang.Object) settings).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelectionSettings;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::System.GC.KeepAlive (dataCaptureContext);
					global::System.GC.KeepAlive (settings);
				}
			}

			/// <summary>
			/// Builds a BarcodeSelection from JSON text. jsonData becomes a local Java string that
			/// is deleted in finally, while the context wrapper is kept alive until the call
			/// returns.
			/// </summary>
			[Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", "")]
			public unsafe global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection FromJson (global::Evsanix.DataCapture.Core.Capture.DataCaptureContext dataCaptureContext, string jsonData)
			{
				IntPtr native_jsonData = JNIEnv.NewString (jsonData);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue ((dataCaptureContext == null) ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
					__args [1] = new JniArgumentValue (native_jsonData);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/selection/capture/BarcodeSelection;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Evsanix.DataCapture.Barcode.Selection.Capture.BarcodeSelection> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_jsonData);
					global::System.GC.KeepAlive (dataCaptureContext);
				}
			}

		}
	}
}
