/*
 * Binds a Java selection type class whose instances come from NativeTapSelection.AsSelectionType.
 * No methods are exposed here. The abstract class carries the JNI member table, a constructor that
 * wraps an existing Java object, and a default constructor that creates a Java object for a
 * managed subclass. The internal Invoker subclass is the concrete type the runtime can use to wrap
 * Java references of this class.
 */
using Android.Runtime;
using Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture;
using Java.Interop;

namespace Com.Evsanix.Datacapture.Barcode.Selection.Internal.Module.Capture
{
    /// <summary>
    /// Registered against an existing Java class, so no Java wrapper class is emitted. The class
    /// path must match it exactly.
    /// </summary>
    [Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType", DoNotGenerateAcw = true)]
    public abstract class NativeSelectionType : global::Java.Lang.Object
    {
        /// <summary>
        /// Member table that resolves this class's Java constructor and class handle.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType", typeof(NativeSelectionType));

        /// <summary>
        /// JNI handle of the Java class, read from the member table.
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
        /// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
        /// layer stands for when it dispatches calls.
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
        /// Wraps an existing Java reference. The transfer value decides whether this peer releases
        /// it later.
        /// </summary>
        protected NativeSelectionType(nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java object when a managed subclass is instantiated in .NET.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe NativeSelectionType() : base((global::System.IntPtr)0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            // If Java is already constructing this object, a handle is present and no second
            // instance is made.
            if (base.Handle != global::System.IntPtr.Zero)
                return;

            // Allocates the Java object for the subclass's registered Java class, because GetType
            // on this abstract type always returns a subclass.
            global::Java.Interop.JniObjectReference native__ctor_obj = _members.InstanceMethods.StartCreateInstance("()V", (global::System.Type)base.GetType(), (global::Java.Interop.JniArgumentValue*)null);
            // Links the peer to the new object before the constructor step, then runs the Java ()V
            // constructor.
            base.SetHandle(native__ctor_obj.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", (global::Java.Interop.IJavaPeerable)this, (global::Java.Interop.JniArgumentValue*)null);
        }
    }
    /// <summary>
    /// Concrete subclass that lets the runtime wrap Java objects of this abstract class.
    /// </summary>
    [global::Android.Runtime.Register("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType", DoNotGenerateAcw = true)]
    internal class NativeSelectionTypeInvoker : NativeSelectionType {
        /// <summary>
        /// Member table keyed to the Invoker, so its ManagedPeerType is the Invoker type.
        /// </summary>
        private static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/evsanix/datacapture/barcode/selection/internal/module/capture/NativeSelectionType", typeof(NativeSelectionTypeInvoker));

        public NativeSelectionTypeInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer)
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
