/*
 * Exposes a Java barcode capture mode to .NET through JNI. Every property, method and constructor
 * forwards to a Java member, named by its string signature, through the shared _members table.
 * Around those forwarders the class adds .NET conveniences. ApplySettingsAsync turns the Java
 * completion callback into a Task, and the JSON entry points rethrow failures as
 * ArgumentException. The two events share one listener implementor that is registered with Java
 * and removed again on dispose. Object arguments cross to Java as raw handles, and GC.KeepAlive
 * keeps each managed wrapper reachable until the Java call returns.
 */
using System;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Core.Capture;
using Evsanix.DataCapture.Core.Source;

namespace Evsanix.DataCapture.Barcode.Capture
{
    [Register ("com/evsanix/datacapture/barcode/capture/BarcodeCapture", DoNotGenerateAcw=true)]
    public sealed class BarcodeCapture : Java.Lang.Object, IDataCaptureMode
    {
        public System.Threading.Tasks.Task ApplySettingsAsync (BarcodeCaptureSettings settings)
        {
            // The task completes only when Java runs the whenDone callback, which sets the result
            // to true. Nothing here faults or cancels the task, so an exception from the JNI call
            // itself is thrown straight out of this method rather than through the task. If the
            // callback ran a second time, SetResult would throw.
            var tcs = new System.Threading.Tasks.TaskCompletionSource<bool> ();
            ApplySettingsInternal (settings, new Evsanix.DataCapture.Core.Additions.Runnable (() =>
                    tcs.SetResult (true)));
            return tcs.Task;
        }

        /// <summary>
        /// Each read makes a fresh static JNI call and nothing is cached, so keep the returned
        /// settings if they are used more than once.
        /// </summary>
        public static Evsanix.DataCapture.Core.Source.CameraSettings RecommendedCameraSettings {
            get {
                 return CreateRecommendedCameraSettingsInternal ();
            }
        }

        public static BarcodeCapture FromJson (DataCaptureContext dataCaptureContext, string jsonData)
        {
            try {
                return FromJsonInternal (dataCaptureContext, jsonData);
            } catch (Exception e) {
                throw new System.ArgumentException (e.Message, e);
            }
        }

        public void UpdateFromJson (string jsonData)
        {
            try {
                UpdateFromJsonInternal (jsonData);
            } catch (Exception e) {
                throw new System.ArgumentException (e.Message, e);
            }
        }

        /// <summary>
        /// The one listener object shared by BarcodeScanned and SessionUpdated; it starts null. It
        /// is passed by ref to EventHelper together with the factory that creates it, and Dispose
        /// checks it to decide whether a Java listener needs removing.
        /// </summary>
        private BarcodeCaptureListenerImplementor implementor_BarcodeCaptureListener;

        protected override void Dispose (bool disposing)
        {
            // Removal must run before base.Dispose, which releases this object's Java handle;
            // afterwards RemoveListener could no longer call into Java. On finalization (disposing
            // false) nothing is removed.
            if (disposing && implementor_BarcodeCaptureListener != null) {
                RemoveListener (implementor_BarcodeCaptureListener);
            }
            base.Dispose (disposing);
        }

        public event System.EventHandler<BarcodeCaptureEventArgs> BarcodeScanned
        {
            add {
                // The helper receives the shared field by ref, the factory, AddListener for
                // registering with Java, and finally the action that chains value onto
                // OnBarcodeScannedHandler.
                Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(ref implementor_BarcodeCaptureListener, CreateBarcodeCaptureListenerImplementor, AddListener, __h => __h.OnBarcodeScannedHandler += value);
            }
            remove {
                // Removal is given IsEmpty, which checks both handler fields, and RemoveListener
                // for unregistering. Removing the last BarcodeScanned handler therefore does not
                // by that test drop a listener that SessionUpdated still uses.
                Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(ref implementor_BarcodeCaptureListener, BarcodeCaptureListenerImplementor.IsEmpty, __v => RemoveListener (__v), __h => __h.OnBarcodeScannedHandler -= value);
            }
        }

        /// <summary>
        /// Shares implementor_BarcodeCaptureListener with BarcodeScanned; only the handler field
        /// touched differs.
        /// </summary>
        public event System.EventHandler<BarcodeCaptureEventArgs> SessionUpdated
        {
            add {
                Evsanix.DataCapture.Core.Additions.EventHelper.AddEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(ref implementor_BarcodeCaptureListener, CreateBarcodeCaptureListenerImplementor, AddListener, __h => __h.OnSessionUpdatedHandler += value);
            }
            remove {
                Evsanix.DataCapture.Core.Additions.EventHelper.RemoveEventHandler<IBarcodeCaptureListener, BarcodeCaptureListenerImplementor>(ref implementor_BarcodeCaptureListener, BarcodeCaptureListenerImplementor.IsEmpty, __v => RemoveListener (__v), __h => __h.OnSessionUpdatedHandler -= value);
            }
        }

        private Evsanix.DataCapture.Barcode.Capture.BarcodeCaptureListenerImplementor CreateBarcodeCaptureListenerImplementor ()
        {
            // Passing this makes every event raised by the implementor carry this BarcodeCapture
            // as sender.
            return new BarcodeCaptureListenerImplementor (this);
        }

        /// <summary>
        /// JNI member table for the Java class. All instance and static calls below look up their
        /// methods in it by name-and-signature strings such as "isEnabled.()Z".
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCapture", typeof (BarcodeCapture));

        /// <summary>
        /// Raw handle of the Java class, read from the member table.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// These overrides let the Java.Lang.Object base class find this type's member table and
        /// Java class; ThresholdClass returns the same handle as class_ref.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an already existing Java object handle, with transfer saying whether this wrapper
        /// takes ownership of the reference. GetObject relies on this constructor when it turns a
        /// returned Java reference into a BarcodeCapture.
        /// </summary>
        internal BarcodeCapture (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe BarcodeCapture (DataCaptureContext dataCaptureContext, BarcodeCaptureSettings settings, Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The signature must match the Java constructor exactly; the same string is used to
            // start and to finish instance creation.
            const string signature = "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

            // A non-zero handle means this wrapper is already bound to a Java object, so no second
            // Java instance may be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [3];
                // A null argument is passed as a zero handle, which Java receives as null rather
                // than being rejected here.
                arguments [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
                arguments [1] = new JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
                arguments [2] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((Java.Lang.Object) _constructor_marker).Handle);
                // The handle is set between StartCreateInstance and FinishCreateInstance so that
                // the wrapper owns the new local reference before creation is completed.
                var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), arguments);
                SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (signature, this, arguments);
            } finally {
                // The stack array holds only raw handles, which the collector cannot see.
                // KeepAlive keeps each managed argument reachable until the Java call has
                // returned.
                GC.KeepAlive (dataCaptureContext);
                GC.KeepAlive (settings);
                GC.KeepAlive (_constructor_marker);
            }
        }

        public unsafe BarcodeCaptureLicenseInfo BarcodeCaptureLicenseInfo {
            [Register ("getBarcodeCaptureLicenseInfo", "()Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureLicenseInfo;", "")]
            get {
                // Nonvirtual call to this class's own Java method. GetObject takes ownership of
                // the returned local reference and yields null for a null handle.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBarcodeCaptureLicenseInfo.()Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureLicenseInfo;", this, null);
                return Java.Lang.Object.GetObject<BarcodeCaptureLicenseInfo> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe DataCaptureContext Context {
            [Register ("getDataCaptureContext", "()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", "")]
            get {
                // Context, Enabled and PointOfInterest go through the abstract-method invocation
                // path, unlike the nonvirtual calls made by the class's other members.
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDataCaptureContext.()Lcom/evsanix/datacapture/core/capture/DataCaptureContext;", this, null);
                return Java.Lang.Object.GetObject<DataCaptureContext> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe bool Enabled {
            [Register ("isEnabled", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isEnabled.()Z", this, null);
            }
            [Register ("setEnabled", "(Z)V", "")]
            set {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                // The bool is passed directly as a JNI boolean; a value type needs no handle or
                // KeepAlive.
                arguments [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("setEnabled.(Z)V", this, arguments);
            }
        }

        public unsafe Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback Feedback {
            [Register ("getFeedback", "()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", "")]
            get {
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFeedback.()Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;", this, null);
                return Java.Lang.Object.GetObject<Evsanix.DataCapture.Barcode.Feedback.BarcodeCaptureFeedback> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFeedback", "(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", "")]
            set {
                try {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                    // A null feedback is passed to Java as null rather than being rejected here.
                    arguments [0] = new JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setFeedback.(Lcom/evsanix/datacapture/barcode/feedback/BarcodeCaptureFeedback;)V", this, arguments);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit PointOfInterest {
            [Register ("getPointOfInterest", "()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", "")]
            get {
                var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getPointOfInterest.()Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;", this, null);
                return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Common.Geometry.PointWithUnit> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPointOfInterest", "(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", "")]
            set {
                try {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                    arguments [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod ("setPointOfInterest.(Lcom/evsanix/datacapture/core/common/geometry/PointWithUnit;)V", this, arguments);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Registers any IBarcodeCaptureListener directly with Java, separately from the
        /// implementor behind the events. Dispose only removes that implementor, so a listener
        /// added here must be removed with RemoveListener using the same object.
        /// </summary>
        [Register ("addListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
        public unsafe void AddListener (IBarcodeCaptureListener listener)
        {
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                arguments [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("addListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", this, arguments);
            } finally {
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Overload without a completion callback; ApplySettingsAsync uses the two-argument
        /// overload instead.
        /// </summary>
        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V", "")]
        internal unsafe void ApplySettingsInternal (BarcodeCaptureSettings settings)
        {
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                arguments [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)V", this, arguments);
            } finally {
                GC.KeepAlive (settings);
            }
        }

        /// <summary>
        /// whenDone is passed to Java as a Runnable, and ApplySettingsAsync relies on Java invoking
        /// it to complete its task.
        /// </summary>
        [Register ("applySettings", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V", "")]
        internal unsafe void ApplySettingsInternal (BarcodeCaptureSettings settings, Java.Lang.IRunnable whenDone)
        {
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
                arguments [0] = new JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
                arguments [1] = new JniArgumentValue (whenDone == null ? IntPtr.Zero : ((Java.Lang.Object) whenDone).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("applySettings.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;Ljava/lang/Runnable;)V", this, arguments);
            } finally {
                GC.KeepAlive (settings);
                GC.KeepAlive (whenDone);
            }
        }

        /// <summary>
        /// Static Java call; RecommendedCameraSettings calls this on every read.
        /// </summary>
        [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
        internal static unsafe Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettingsInternal ()
        {
            var result = _members.StaticMethods.InvokeObjectMethod ("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", null);
            return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.CameraSettings> (result.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Creates the mode through the static Java factory forDataCaptureContext rather than the
        /// constructor, then wraps the returned reference.
        /// </summary>
        [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
        public static unsafe BarcodeCapture Create (DataCaptureContext context, BarcodeCaptureSettings settings)
        {
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
                arguments [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                arguments [1] = new JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
                var result = _members.StaticMethods.InvokeObjectMethod ("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", arguments);
                return Java.Lang.Object.GetObject<BarcodeCapture> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive (context);
                GC.KeepAlive (settings);
            }
        }

        [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
        internal static unsafe BarcodeCapture FromJsonInternal (DataCaptureContext dataCaptureContext, string jsonData)
        {
            // NewString makes a Java string local reference that this method owns. It is deleted
            // in finally even when the Java call throws, so repeated failures do not leak local
            // references.
            IntPtr nativeJsonData = JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
                arguments [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
                arguments [1] = new JniArgumentValue (nativeJsonData);
                var result = _members.StaticMethods.InvokeObjectMethod ("fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", arguments);
                // The public FromJson turns any exception from here into ArgumentException.
                return Java.Lang.Object.GetObject<BarcodeCapture> (result.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (nativeJsonData);
                GC.KeepAlive (dataCaptureContext);
            }
        }

        /// <summary>
        /// Java must receive the same listener object that was added in order to match it. Dispose
        /// and the event remove accessors call this with the shared implementor.
        /// </summary>
        [Register ("removeListener", "(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", "")]
        public unsafe void RemoveListener (IBarcodeCaptureListener listener)
        {
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                arguments [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("removeListener.(Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureListener;)V", this, arguments);
            } finally {
                GC.KeepAlive (listener);
            }
        }

        [Register ("updateFromJson", "(Ljava/lang/String;)V", "")]
        internal unsafe void UpdateFromJsonInternal (string jsonData)
        {
            // Only the Java string needs cleanup here; the managed string is never passed by
            // handle, so no KeepAlive is needed.
            IntPtr nativeJsonData = JNIEnv.NewString (jsonData);
            try {
                JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                arguments [0] = new JniArgumentValue (nativeJsonData);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("updateFromJson.(Ljava/lang/String;)V", this, arguments);
            } finally {
                JNIEnv.DeleteLocalRef (nativeJsonData);
            }
        }

        /// <summary>
        /// Wraps the Java companion object of BarcodeCapture. Its instance methods mirror the outer
        /// class's static factories, which call the Java static methods directly instead of going
        /// through a Companion.
        /// </summary>
        [Register ("com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion", DoNotGenerateAcw=true)]
        internal sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Separate member table bound to the companion's own Java class, so its calls resolve
            /// against that class and not the outer one.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers ("com/evsanix/datacapture/barcode/capture/BarcodeCapture$Companion", typeof (Companion));

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [System.Diagnostics.DebuggerBrowsable (System.Diagnostics.DebuggerBrowsableState.Never)]
            [System.ComponentModel.EditorBrowsable (System.ComponentModel.EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
            public unsafe Companion (Kotlin.Jvm.Internal.DefaultConstructorMarker _constructor_marker)
                : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

                // Same guard as the outer constructor: an already bound wrapper must not create a
                // second Java object.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue [1];
                    arguments [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((Java.Lang.Object) _constructor_marker).Handle);
                    var reference = _members.InstanceMethods.StartCreateInstance (signature, GetType (), arguments);
                    SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance (signature, this, arguments);
                } finally {
                    GC.KeepAlive (_constructor_marker);
                }
            }

            [Register ("createRecommendedCameraSettings", "()Lcom/evsanix/datacapture/core/source/CameraSettings;", "")]
            public unsafe Evsanix.DataCapture.Core.Source.CameraSettings CreateRecommendedCameraSettings ()
            {
                // Mirrors the outer static CreateRecommendedCameraSettingsInternal, but is invoked
                // as an instance method on the companion object.
                var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("createRecommendedCameraSettings.()Lcom/evsanix/datacapture/core/source/CameraSettings;", this, null);
                return Java.Lang.Object.GetObject<Evsanix.DataCapture.Core.Source.CameraSettings> (result.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register ("forDataCaptureContext", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
            public unsafe BarcodeCapture ForDataCaptureContext (DataCaptureContext dataCaptureContext, BarcodeCaptureSettings settings)
            {
                try {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
                    arguments [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
                    arguments [1] = new JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("forDataCaptureContext.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Lcom/evsanix/datacapture/barcode/capture/BarcodeCaptureSettings;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", this, arguments);
                    return Java.Lang.Object.GetObject<BarcodeCapture> (result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    GC.KeepAlive (dataCaptureContext);
                    GC.KeepAlive (settings);
                }
            }

            [Register ("fromJson", "(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", "")]
            public unsafe BarcodeCapture FromJson (DataCaptureContext dataCaptureContext, string jsonData)
            {
                // The Java string is freed in finally, as in the outer FromJsonInternal. Unlike
                // the outer FromJson, exceptions here are not rewrapped.
                IntPtr nativeJsonData = JNIEnv.NewString (jsonData);
                try {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue [2];
                    arguments [0] = new JniArgumentValue (dataCaptureContext == null ? IntPtr.Zero : ((Java.Lang.Object) dataCaptureContext).Handle);
                    arguments [1] = new JniArgumentValue (nativeJsonData);
                    var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("fromJson.(Lcom/evsanix/datacapture/core/capture/DataCaptureContext;Ljava/lang/String;)Lcom/evsanix/datacapture/barcode/capture/BarcodeCapture;", this, arguments);
                    return Java.Lang.Object.GetObject<BarcodeCapture> (result.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (nativeJsonData);
                    GC.KeepAlive (dataCaptureContext);
                }
            }
        }
    }
}
