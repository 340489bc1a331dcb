/*
 * Forwards barcode-capture listener callbacks to the static methods of an existing Java class,
 * passing the listener itself as an explicit first argument. Each of the four methods follows the
 * same sequence. It turns every argument into a raw JNI handle, with null becoming a zero handle.
 * It places the handles in a stack buffer in signature order and invokes the static Java method
 * through _members. Finally it keeps the managed arguments reachable until the call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Capture
{
    /// <summary>
    /// Binds this type to the existing Java class named here; DoNotGenerateAcw tells the Android
    /// build not to produce a Java wrapper class for it.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", DoNotGenerateAcw = true)]
    internal sealed class BarcodeCaptureListenerDefaultImpls : global::Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI handle of the bound Java class, read through _members on each access; new hides
        /// the inherited member of the same name.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        /// <summary>
        /// Returning _members makes the base class resolve members against this type's Java class;
        /// this and the two threshold members are hidden from the debugger and code completion.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer tells the base class how to treat javaReference,
        /// for example whether to take over a local reference.
        /// </summary>
        internal BarcodeCaptureListenerDefaultImpls(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Calls the Java static onBarcodeScanned with the listener first, then the capture,
        /// session and frame data; any of these may be null and reaches Java as null.
        /// </summary>
        [Register("onBarcodeScanned", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnBarcodeScanned(global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener this_, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
        {
            // Method name joined to its JNI signature: four object parameters in the order
            // listener, capture, session, frame data, and V for void; it must match the Java
            // declaration exactly or the lookup fails at call time.
            const string __id = "onBarcodeScanned.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try {
                // One slot per Java parameter, on the stack so nothing is allocated per callback;
                // slot order must follow the signature.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                // The listener and frame data are interfaces, so they go through object to
                // Java.Lang.Object to reach Handle; an implementation not deriving from
                // Java.Lang.Object makes this cast throw InvalidCastException.
                __args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) this_).Handle);
                __args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
                __args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
                __args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) data).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Runs even if the Java call throws; keeping each argument reachable until here
                // stops a peer from being finalized and its handle released while Java still uses
                // it.
                GC.KeepAlive (this_);
                GC.KeepAlive (barcodeCapture);
                GC.KeepAlive (session);
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Same pattern as OnBarcodeScanned with only the listener and capture, sent to the Java
        /// static onObservationStarted.
        /// </summary>
        [Register("onObservationStarted", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
        public static unsafe void OnObservationStarted(global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener this_, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            const string __id = "onObservationStarted.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) this_).Handle);
                __args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (this_);
                GC.KeepAlive (barcodeCapture);
            }
        }

        /// <summary>
        /// Differs from OnObservationStarted only in the Java method it names.
        /// </summary>
        [Register("onObservationStopped", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V", "")]
        public static unsafe void OnObservationStopped(global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener this_, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture)
        {
            const string __id = "onObservationStopped.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) this_).Handle);
                __args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (this_);
                GC.KeepAlive (barcodeCapture);
            }
        }

        /// <summary>
        /// Same arguments and handle conversion as OnBarcodeScanned, dispatched to the Java static
        /// onSessionUpdated.
        /// </summary>
        [Register("onSessionUpdated", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V", "")]
        public static unsafe void OnSessionUpdated(global::Evsanix.DataCapture.Barcode.Capture.IBarcodeCaptureListener this_, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCapture barcodeCapture, global::Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureSession session, global::Evsanix.DataCapture.Core.Data.IFrameData data)
        {
            const string __id = "onSessionUpdated.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSession;Lcom/evsanix/datacapture/core/data/FrameData;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue ((this_ == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) this_).Handle);
                __args [1] = new JniArgumentValue ((barcodeCapture == null) ? IntPtr.Zero : barcodeCapture.Handle);
                __args [2] = new JniArgumentValue ((session == null) ? IntPtr.Zero : session.Handle);
                __args [3] = new JniArgumentValue ((data == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (object) data).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (this_);
                GC.KeepAlive (barcodeCapture);
                GC.KeepAlive (session);
                GC.KeepAlive (data);
            }
        }

        /// <summary>
        /// Created once and shared by every method above; it pairs the Java class name with this
        /// managed type so each __id is looked up on the right class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/capture/BarcodeCaptureListener$DefaultImpls", typeof(BarcodeCaptureListenerDefaultImpls));
    }
}
