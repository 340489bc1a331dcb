/*
 * Wraps a native SparkScan capture-mode object in a managed peer and forwards each property and
 * method to the Java implementation. Each forward is a non-virtual JNI call, looked up by name and
 * signature in the shared _members table. Both events share one SparkScanListenerImplementor kept
 * in implementor_SparkScanListener. EventHelper receives that field with the factory and
 * AddListener or RemoveListener, so both events go through one native listener registration.
 * Dispose unregisters that listener before the base class releases the handle. Arguments crossing
 * JNI become handles, with null sent as a Java null, and stay alive until each call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Spark.Capture;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Spark.Feedback;
using Evsanix.DataCapture.Core.Additions;

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    /// <summary>
    /// Managed peer of the native SparkScan capture mode.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScan", DoNotGenerateAcw = true)]
    public sealed class SparkScan : Java.Lang.Object
    {
        /// <summary>
        /// JNI lookup table for the Java class; every member call below resolves its method by the
        /// "name.signature" string it passes, so those strings must match the Java declarations
        /// exactly.
        /// </summary>
        private static readonly JniPeerMembers _members =
            new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScan", typeof(SparkScan));

        /// <summary>
        /// One listener serves both BarcodeScanned and SessionUpdated and carries the handler
        /// delegates of both; it is written only through the ref passed to EventHelper.
        /// </summary>
        private SparkScanListenerImplementor implementor_SparkScanListener;

        protected override void Dispose(bool disposing)
        {
            // Runs only on explicit disposal, and detaches the native listener while this object's
            // handle is still valid, because RemoveListener makes a JNI call on the handle that
            // base.Dispose releases.
            if (disposing && implementor_SparkScanListener != null)
            {
                RemoveListener(implementor_SparkScanListener);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Raised when a barcode was scanned.
        /// </summary>
        public event EventHandler<SparkScanEventArgs> BarcodeScanned
        {
            // Hands EventHelper the shared implementor field by reference, the factory,
            // AddListener and a lambda that appends value to the barcode-scanned delegate; because
            // SessionUpdated uses the same field, both events' handlers sit on one listener.
            add => Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler(ref implementor_SparkScanListener, CreateSparkScanListenerImplementor,
                AddListener, h => h.OnBarcodeScannedHandler += value);
            // Passes IsEmpty and RemoveListener with a lambda that removes value, so the helper
            // can tell when neither event has a handler left on the shared listener.
            remove => Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler(ref implementor_SparkScanListener, SparkScanListenerImplementor.IsEmpty, RemoveListener,
                h => h.OnBarcodeScannedHandler -= value);
        }
        
        /// <summary>
        /// Raised when the scan session was updated.
        /// </summary>
        public event EventHandler<SparkScanEventArgs> SessionUpdated
        {
            // Same pattern as BarcodeScanned, but the lambda targets OnSessionUpdatedHandler on
            // the same implementor.
            add => Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler(ref implementor_SparkScanListener, CreateSparkScanListenerImplementor,
                AddListener, h => h.OnSessionUpdatedHandler += value);
            remove => Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler(ref implementor_SparkScanListener, SparkScanListenerImplementor.IsEmpty, RemoveListener,
                h => h.OnSessionUpdatedHandler -= value);
        }

        /// <summary>
        /// Binds the listener to this instance, so each event it raises reports this SparkScan as
        /// sender.
        /// </summary>
        private SparkScanListenerImplementor CreateSparkScanListenerImplementor() =>
            new SparkScanListenerImplementor(this);

        /// <summary>
        /// Raw handle of the Java class reference, for code that needs the class itself rather than
        /// an instance.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// ThresholdClass and ThresholdType give the binding runtime the Java class and managed
        /// type this peer maps to.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this peer takes ownership of the
        /// JNI reference.
        /// </summary>
        internal SparkScan(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe SparkScan()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If the base constructor already bound a handle, the Java object exists and no second
            // instance is created.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            // Two-phase construction: allocate the Java object, adopt its local reference as this
            // peer's handle, then run the Java no-argument constructor on it.
            var reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public unsafe SparkScan(SparkScanSettings settings)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V";

            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null settings becomes a Java null argument.
                args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the managed settings peer reachable until the JNI call has used its
                // handle, even if construction throws.
                GC.KeepAlive(settings);
            }
        }

        /// <summary>
        /// Reads and writes the native enabled flag directly; nothing is cached on the managed
        /// side.
        /// </summary>
        public unsafe bool Enabled
        {
            [Register("isEnabled", "()Z", "")]
            get => _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEnabled.()Z", this, null);
            [Register("setEnabled", "(Z)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setEnabled.(Z)V", this, args);
            }
        }

        /// <summary>
        /// Each read calls the Java getter and wraps the returned local reference as a
        /// SparkScanFeedback peer, taking ownership of it.
        /// </summary>
        public unsafe SparkScanFeedback Feedback
        {
            [Register("getFeedback", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
            get => GetObject<SparkScanFeedback>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getFeedback.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
            [Register("setFeedback", "(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;)V", "")]
            set
            {
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[1];
                    // Null is passed as a Java null; otherwise the feedback's handle is passed.
                    args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                        "setFeedback.(Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;)V", this, args);
                }
                finally
                {
                    GC.KeepAlive(value);
                }
            }
        }

        /// <summary>
        /// Read-only; each read asks the Java side again and wraps the returned reference.
        /// </summary>
        public unsafe SparkScanLicenseInfo SparkScanLicenseInfo
        {
            [Register("getSparkScanLicenseInfo", "()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;", "")]
            get => GetObject<SparkScanLicenseInfo>(
                _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "getSparkScanLicenseInfo.()Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo;", this, null).Handle,
                JniHandleOwnership.TransferLocalRef);
        }

        [Register("addListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public unsafe void AddListener(ISparkScanListener listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The listener must be a Java.Lang.Object, because the cast fails for any other
                // ISparkScanListener implementation; null is passed as a Java null.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "addListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }

        /// <summary>
        /// Hands the settings' handle to the Java applySettings method and keeps the managed
        /// settings alive until that call returns.
        /// </summary>
        [Register("applySettings", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", "")]
        public unsafe void ApplySettings(SparkScanSettings settings)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(settings == null ? IntPtr.Zero : settings.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "applySettings.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanSettings;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(settings);
            }
        }

        [Register("fromJson", "(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;", "")]
        public static unsafe SparkScan FromJson(string jsonData)
        {
            // The JSON text becomes a Java string local reference, which the finally block deletes
            // whether or not the call succeeds.
            IntPtr nativeJson = JNIEnv.NewString(jsonData);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeJson);
                var reference = _members.StaticMethods.InvokeObjectMethod(
                    "fromJson.(Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/spark/capture/SparkScan;", args);
                // Wraps the returned Java object as a SparkScan peer, taking ownership of its
                // local reference.
                return GetObject<SparkScan>(reference.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeJson);
            }
        }

        [Register("removeListener", "(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", "")]
        public unsafe void RemoveListener(ISparkScanListener listener)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // Mirrors AddListener, so the same Java.Lang.Object requirement applies; Dispose
                // and the event remove accessors use this call to detach the shared implementor.
                args[0] = new JniArgumentValue(listener == null ? IntPtr.Zero : ((Java.Lang.Object)listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(
                    "removeListener.(Lcom/evsanix/datacapture/barcode/spark/capture/SparkScanListener;)V", this, args);
            }
            finally
            {
                GC.KeepAlive(listener);
            }
        }
    }
}
