/*
 * Provides a concrete subclass of the abstract scanning-mode wrapper. Unlike the abstract base, it
 * can be instantiated from an existing handle and transfer mode.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    [Register("com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode",
        DoNotGenerateAcw = true)]
    internal class SparkScanScanningModeInternalInvoker : SparkScanScanningModeInternal
    {
        /// <summary>
        /// Separate table for the same Java class as the base, so ThresholdType reports this
        /// invoker type as the managed peer.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers(
            "com/evsanix/datacapture/barcode/spark/ui/SparkScanScanningMode",
            typeof(SparkScanScanningModeInternalInvoker));

        public SparkScanScanningModeInternalInvoker(IntPtr handle, JniHandleOwnership transfer)
            : base(handle, transfer)
        {
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType => _members.ManagedPeerType;
    }
}
