/*
 * Wraps the Java Target variant of the scanning-mode hierarchy, which has the same shape as
 * Default: one scanning behavior set at construction. The public constructor creates the Java
 * object. ScanningBehavior and Component1 read the behavior back through nonvirtual JNI calls.
 * Copy returns another Target built on the Java side with the given behavior. Each member resolves
 * through the static peer-members table bound to the $Target class name, and each result is
 * wrapped by GetObject, which takes over the returned local reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    internal partial class SparkScanScanningModeInternal
    {
        [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target", DoNotGenerateAcw = true)]
        internal sealed class Target : SparkScanScanningModeInternal
        {
            /// <summary>
            /// Bound to the nested $Target class name, so lookups hit this variant and not the
            /// abstract base or Default.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers(
                "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target",
                typeof(Target));

            internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers => _members;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType => _members.ManagedPeerType;

            /// <summary>
            /// Wraps an already existing Java Target object.
            /// </summary>
            internal Target(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)V", "")]
            public unsafe Target(SparkScanScanningBehavior scanningBehavior)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)V";

                // A handle that is already set shows the Java object was created earlier, so
                // construction stops here.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // A null behavior becomes a null Java reference rather than being rejected in
                    // .NET.
                    arguments[0] = new JniArgumentValue(scanningBehavior == null ? IntPtr.Zero : scanningBehavior.Handle);
                    // StartCreateInstance yields a local reference, and SetHandle must bind it
                    // before FinishCreateInstance can complete construction against this wrapper.
                    var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
                }
                finally
                {
                    // The behavior's raw handle sits in unmanaged argument memory, so its wrapper
                    // is kept alive until the calls return.
                    GC.KeepAlive(scanningBehavior);
                }
            }

            public unsafe SparkScanScanningBehavior ScanningBehavior
            {
                [Register("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
                get
                {
                    // Calls Target's own getter nonvirtually, with no arguments, so null is passed
                    // as the argument array.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;",
                        this,
                        null);
                    return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                        reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Returns the same behavior as ScanningBehavior through the Kotlin destructuring
            /// accessor component1.
            /// </summary>
            [Register("component1", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
            public unsafe SparkScanScanningBehavior Component1()
            {
                var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                    "component1.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;",
                    this,
                    null);
                return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                    reference.Handle, JniHandleOwnership.TransferLocalRef);
            }

            [Register("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;", "")]
            public unsafe Target Copy(SparkScanScanningBehavior scanningBehavior)
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // Null is passed through as a null Java reference.
                    arguments[0] = new JniArgumentValue(scanningBehavior == null ? IntPtr.Zero : scanningBehavior.Handle);
                    // Kotlin's copy makes a new Target, leaving this instance's behavior
                    // unchanged.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Target;",
                        this,
                        arguments);
                    // Wrapped as Target to match the Java return type of copy.
                    return Java.Lang.Object.GetObject<Target>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Holds the argument until the JNI call has used its handle.
                    GC.KeepAlive(scanningBehavior);
                }
            }
        }
    }
}
