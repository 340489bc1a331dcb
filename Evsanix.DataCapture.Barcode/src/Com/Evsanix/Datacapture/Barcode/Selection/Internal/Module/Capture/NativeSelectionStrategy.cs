/*
 * Binds a Java selection strategy class that has no callable members here. It is the managed type
 * for objects such as those returned by NativeManualSelectionStrategy.AsSelectionStrategy. The
 * abstract class holds the shared JNI member table and two ways to construct a peer: wrapping an
 * existing Java object, or creating a new one for a managed subclass. The internal Invoker
 * subclass gives the runtime a concrete type for wrapping Java objects of this class.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    /// <summary>
    /// The Java class already exists, so no Java wrapper is emitted. The class path must match it
    /// exactly.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", DoNotGenerateAcw = true)]
    public abstract class NativeSelectionStrategy : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table for the Java class. The default constructor uses it to create Java
        /// instances.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", typeof(NativeSelectionStrategy));

        /// <summary>
        /// JNI handle of the Java class, taken from the member table.
        /// </summary>
        internal static nint class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Identifies the Java class the runtime compares against when it decides how to dispatch
        /// calls on an instance.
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
        /// Wraps an existing Java object. The transfer value decides who owns and releases the
        /// reference.
        /// </summary>
        protected NativeSelectionStrategy(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a Java object when a managed subclass is constructed directly.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeSelectionStrategy() : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // A handle set before this point means Java started the construction, so nothing more
            // is created.
            if (base.Handle != global::System.IntPtr.Zero)
                return;

            // The Java object is allocated for the runtime subclass's Java class, since GetType
            // never returns this abstract type.
            global::Java.Interop.JniObjectReference native__ctor_obj = _members.InstanceMethods.StartCreateInstance("()V", (global::System.Type)base.GetType(), (global::Java.Interop.JniArgumentValue*)null);
            // The local reference is handed to the peer before the Java constructor runs, so the
            // peer is already linked during construction.
            base.SetHandle(native__ctor_obj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (global::Java.Interop.IJavaPeerable)this, (global::Java.Interop.JniArgumentValue*)null);
        }
    }
    /// <summary>
    /// Concrete type the runtime uses when a Java object of this class must be wrapped and no
    /// managed subclass matches.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", DoNotGenerateAcw = true)]
    internal class NativeSelectionStrategyInvoker : NativeSelectionStrategy {
        /// <summary>
        /// Own member table keyed to the Invoker, so ThresholdType reports the Invoker type.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionStrategy", typeof(NativeSelectionStrategyInvoker));

        public NativeSelectionStrategyInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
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
    }
}
