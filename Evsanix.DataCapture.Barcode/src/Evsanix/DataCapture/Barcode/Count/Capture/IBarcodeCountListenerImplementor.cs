/*
 * Provides a Java-visible listener object whose four callbacks have empty bodies, so a listener
 * that does nothing can be handed to Java. The constructor creates the Java peer in two steps.
 * StartCreateInstance allocates an object of the implementor Java class, using the no-argument
 * constructor signature, and passes the local reference to the base with ownership transferred.
 * FinishCreateInstance then runs that constructor on the handle now bound to this wrapper.
 */
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>
    /// <para>Listener for the feedback received about the currently running session.</para>
    /// </summary>
    /// <altmember cref="IBarcodeCountListener"/>
    [global::Android.Runtime.Register ("mono/com/evsanix/datacapture/barcode/count/capture/BarcodeCountListenerImplementor")]
    internal sealed class IBarcodeCountListenerImplementor : global::Java.Lang.Object, global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListener {
        object? sender;

        public IBarcodeCountListenerImplementor (object? sender) :
            base (
#pragma warning disable CA1422
                JNIEnv.StartCreateInstance ("mono/com/evsanix/datacapture/barcode/count/capture/BarcodeCountListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
#pragma warning restore CA1422
            // Must come after the base constructor has stored the handle, because it runs the Java
            // constructor on this.Handle.
            JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
            this.sender = sender;
        }

        /// <summary>
        /// Each callback accepts null arguments and ignores them.
        /// </summary>
        public void OnObservationStarted (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
        {
        }

        public void OnObservationStopped (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode)
        {
        }

        public void OnScan (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData? data)
        {
        }

        public void OnSessionUpdated (global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCount? mode, global::Evsanix.DataCapture.Barcode.Count.Capture.BarcodeCountSession? session, global::Evsanix.DataCapture.Core.Data.IFrameData? data)
        {
        }

        /// <summary>
        /// Returns true for any argument, which fits every callback here having an empty body.
        /// </summary>
        internal static bool __IsEmpty (global::Evsanix.DataCapture.Barcode.Count.Capture.IBarcodeCountListenerImplementor value)
        {
            return true;
        }
    }
}
