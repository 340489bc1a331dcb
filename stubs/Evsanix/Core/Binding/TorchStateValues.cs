// Stand-in for the Core Android binding's TorchState values (com.evsanix.datacapture.core.source.TorchState ON and OFF).
// Reading a Java static field takes a JVM, which the host stand-in lacks: each reads as null.
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Core.Source
{
    public sealed partial class TorchState
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/core/source/TorchState", typeof(TorchState));

        public override JniPeerMembers JniPeerMembers => _members;

        [Register("OFF")]
        public static TorchState Off => GetObject<TorchState>(_members.StaticFields.GetObjectValue("OFF.Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);

        [Register("ON")]
        public static TorchState On => GetObject<TorchState>(_members.StaticFields.GetObjectValue("ON.Lcom/evsanix/datacapture/core/source/TorchState;").Handle, JniHandleOwnership.TransferLocalRef);
    }
}
