/*
 * Wraps the Java Default variant of the scanning-mode hierarchy, an object holding one scanning
 * behavior. The public constructor creates the Java object from a behavior. ScanningBehavior and
 * Component1 both read that behavior back through nonvirtual JNI calls. Copy asks the Java side
 * for another Default carrying the given behavior. Each member resolves its Java method through
 * the static peer-members table declared here, which is separate from the base class's table. Each
 * Java result is wrapped by GetObject, which takes over the local reference.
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
        [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default", DoNotGenerateAcw = true)]
        internal sealed class Default : SparkScanScanningModeInternal
        {
            /// <summary>
            /// Bound to the nested Java class name (with $Default), so member lookups resolve
            /// against this variant rather than the abstract base.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers(
                "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default",
                typeof(Default));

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
            /// Wraps an existing Java Default object without creating one.
            /// </summary>
            internal Default(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            [Register(".ctor", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)V", "")]
            public unsafe Default(SparkScanScanningBehavior scanningBehavior)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                const string signature = "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)V";

                // A handle that is already set means the Java object exists, so no second one is
                // created.
                if (Handle != IntPtr.Zero)
                {
                    return;
                }

                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // A null behavior is sent as a null Java reference; the Java constructor
                    // decides whether to accept it.
                    arguments[0] = new JniArgumentValue(scanningBehavior == null ? IntPtr.Zero : scanningBehavior.Handle);
                    // The local reference from StartCreateInstance is bound by SetHandle before
                    // FinishCreateInstance completes construction, so the order must be kept.
                    var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                    SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
                }
                finally
                {
                    // Keeps the behavior's wrapper reachable until the JNI calls that use its raw
                    // handle have returned.
                    GC.KeepAlive(scanningBehavior);
                }
            }

            public unsafe SparkScanScanningBehavior ScanningBehavior
            {
                [Register("getScanningBehavior", "()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;", "")]
                get
                {
                    // A nonvirtual call invokes this class's own getter directly, so the lookup
                    // goes straight to the Default implementation.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "getScanningBehavior.()Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;",
                        this,
                        null);
                    return Java.Lang.Object.GetObject<SparkScanScanningBehavior>(
                        reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// Reads the same value as ScanningBehavior; component1 is the Kotlin destructuring
            /// accessor for the first constructor property.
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

            [Register("copy", "(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;", "")]
            public unsafe Default Copy(SparkScanScanningBehavior scanningBehavior)
            {
                try
                {
                    JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                    // As in the constructor, null becomes a null Java reference.
                    arguments[0] = new JniArgumentValue(scanningBehavior == null ? IntPtr.Zero : scanningBehavior.Handle);
                    // Kotlin's copy builds a new instance with the given behavior, so this object
                    // keeps its own behavior.
                    var reference = _members.InstanceMethods.InvokeNonvirtualObjectMethod(
                        "copy.(Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningBehavior;)Lcom/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode$Default;",
                        this,
                        arguments);
                    // The result is wrapped as Default, matching the return type in the Java
                    // signature.
                    return Java.Lang.Object.GetObject<Default>(reference.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Keeps the argument's wrapper alive until its raw handle has been used by the
                    // call.
                    GC.KeepAlive(scanningBehavior);
                }
            }
        }
    }
}
