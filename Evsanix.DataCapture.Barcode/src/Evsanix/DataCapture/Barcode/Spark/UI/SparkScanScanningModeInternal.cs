/*
 * Declares the abstract .NET base of the Java scanning-mode class, whose nested Default and Target
 * variants are wrapped in the partial files alongside it. It holds the base peer-members table and
 * two constructors. The protected one wraps an existing Java handle for subclasses and the
 * invoker. The public one creates the Java object through the Kotlin constructor that takes a
 * DefaultConstructorMarker.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using Kotlin.Jvm.Internal;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode", DoNotGenerateAcw = true)]
    internal abstract partial class SparkScanScanningModeInternal : Java.Lang.Object
    {
        /// <summary>
        /// Table bound to the outer Java class; the nested variants and the invoker each declare
        /// their own.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode",
            typeof(SparkScanScanningModeInternal));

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
        /// Lets subclasses wrap a Java object they did not create, passing the ownership choice on
        /// to Java.Lang.Object.
        /// </summary>
        protected SparkScanScanningModeInternal(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Mirrors the Kotlin constructor whose only parameter is a DefaultConstructorMarker.
        /// </summary>
        [Register(".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
        public unsafe SparkScanScanningModeInternal(DefaultConstructorMarker _constructor_marker)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string signature = "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V";

            // Returns early when a handle exists, which is the same guard the variant constructors
            // use.
            if (Handle != IntPtr.Zero)
            {
                return;
            }

            try
            {
                JniArgumentValue* arguments = stackalloc JniArgumentValue[1];
                // A null marker is passed as a null Java reference.
                arguments[0] = new JniArgumentValue(_constructor_marker == null ? IntPtr.Zero : _constructor_marker.Handle);
                var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), arguments);
                SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, arguments);
            }
            finally
            {
                // Keeps the marker's wrapper alive until the JNI calls that read its handle are
                // done.
                GC.KeepAlive(_constructor_marker);
            }
        }
    }
}
