/*
 * Gives .NET code access to a Java manual selection strategy object, which can return itself as a
 * general selection strategy or as JSON text. Calls run both ways. Managed callers reach the Java
 * object through the Invoker subclass, which calls Java methods by name and JNI signature. Java
 * calls on a managed subclass come in through the static n_ callbacks, which find the managed peer
 * and run its override. Create calls the Java static factory and wraps what it returns, and each
 * path converts between JNI references and managed objects at the boundary.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;
using Java.Lang;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    /// <summary>
    /// DoNotGenerateAcw marks the Java class as already existing, so no Java wrapper class is
    /// emitted for this type. The registered class path must match the Java class exactly for
    /// lookups to succeed.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy", DoNotGenerateAcw = true)]
    public abstract class NativeManualSelectionStrategy : global::Java.Lang.Object
    {
        /// <summary>
        /// Shared JNI member table for the Java class. It resolves and caches method IDs from the
        /// name-and-signature strings used in this file, so each string must match the Java
        /// declaration.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy", typeof(NativeManualSelectionStrategy));

        /// <summary>
        /// The third Register argument names the handler getter below, which the runtime uses to
        /// route a Java call of asSelectionStrategy to a managed override.
        /// </summary>
        [Register("asSelectionStrategy", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "GetAsSelectionStrategyHandler")]
        public abstract NativeSelectionStrategy AsSelectionStrategy();

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public abstract string ToJson();

        /// <summary>
        /// Raw JNI handle of the Java class, read from the shared member table.
        /// </summary>
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Hands the runtime this class's member table, so calls made through this layer resolve
        /// against this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this layer binds.
        /// The runtime compares them with an instance's actual type when it dispatches calls into
        /// Java.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override nint ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists. The transfer value states whether this peer
        /// takes over, and later releases, the given reference.
        /// </summary>
        protected NativeManualSelectionStrategy(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Builds a new Java object for a managed subclass. The base call starts with a zero handle
        /// and no ownership so the steps below can attach one.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeManualSelectionStrategy() : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // When Java itself is constructing the object, a handle is already attached, and
            // returning here avoids creating a second Java instance.
            if (base.Handle != global::System.IntPtr.Zero)
                return;

            // Because this class is abstract, GetType always yields a derived type, so the Java
            // object is created for the Java class registered for that subclass.
            global::Java.Interop.JniObjectReference native__ctor_obj = _members.InstanceMethods.StartCreateInstance("()V", (global::System.Type)base.GetType(), (global::Java.Interop.JniArgumentValue*)null);
            // The handle is attached before FinishCreateInstance runs the ()V constructor, so code
            // in that constructor can already find this managed peer.
            base.SetHandle(native__ctor_obj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (global::Java.Interop.IJavaPeerable)this, (global::Java.Interop.JniArgumentValue*)null);
        }

        /// <summary>
        /// Caches the delegate so it is built once and stays referenced while JNI may still call
        /// through it.
        /// </summary>
        private static global::System.Delegate cb_asSelectionStrategy;
        /// <summary>
        /// CreateDelegate wraps the callback so that managed exceptions are handled at the JNI
        /// boundary instead of escaping into Java.
        /// </summary>
        private static global::System.Delegate GetAsSelectionStrategyHandler() {
            if (cb_asSelectionStrategy == null)
                cb_asSelectionStrategy = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_AsSelectionStrategy);
            return cb_asSelectionStrategy;
        }

        private static nint n_AsSelectionStrategy(nint jnienv, nint native__this)
        {
            // DoNotTransfer leaves the caller's local reference with Java; this line only looks up
            // the managed peer.
            NativeManualSelectionStrategy __this = global::Java.Lang.Object.GetObject<NativeManualSelectionStrategy>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // The returned strategy goes back to Java as a fresh local reference.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.AsSelectionStrategy());
        }

        private static global::System.Delegate cb_toJson;
        private static global::System.Delegate GetToJsonHandler() {
            if (cb_toJson == null)
                cb_toJson = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_ToJson);
            return cb_toJson;
        }

        private static nint n_ToJson(nint jnienv, nint native__this)
        {
            NativeManualSelectionStrategy __this = global::Java.Lang.Object.GetObject<NativeManualSelectionStrategy>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            // NewString copies the managed result into a new Java string and returns it as a local
            // reference.
            return global::Android.Runtime.JNIEnv.NewString(__this.ToJson());
        }

        /// <summary>
        /// Calls the Java static create() with no arguments. The zero-length stackalloc exists only
        /// to supply the argument pointer, and TransferLocalRef lets the wrapper take the returned
        /// reference and release it.
        /// </summary>
        [Register("create", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy;", "")]
        public static unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeManualSelectionStrategy Create()
        {
            const string __id = "create.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeManualSelectionStrategy>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
    /// <summary>
    /// Concrete subclass the runtime can use to wrap Java objects typed as this abstract class. Its
    /// overrides call the Java implementation rather than managed code.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy", DoNotGenerateAcw = true)]
    internal class NativeManualSelectionStrategyInvoker : NativeManualSelectionStrategy {
        /// <summary>
        /// A separate table keyed to the Invoker type, so ManagedPeerType, and with it
        /// ThresholdType, reports the Invoker.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeManualSelectionStrategy", typeof(NativeManualSelectionStrategyInvoker));

        public NativeManualSelectionStrategyInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        [Register("asSelectionStrategy", "()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;", "GetAsSelectionStrategyHandler")]
        public override unsafe global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy AsSelectionStrategy()
        {
            const string __id = "asSelectionStrategy.()Lcom/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            // InvokeAbstractObjectMethod dispatches virtually, so the Java object's own
            // asSelectionStrategy runs.
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // Wraps the returned reference in a managed peer and frees the local reference.
            return global::Java.Lang.Object.GetObject<global::Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture.NativeSelectionStrategy>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }

        [Register("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
        public override unsafe string ToJson()
        {
            const string __id = "toJson.()Ljava/lang/String;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod(__id, this, __args);
            // GetString copies the Java string into a managed string and, with TransferLocalRef,
            // frees the returned local reference.
            return global::Android.Runtime.JNIEnv.GetString(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
        }
    }
}
