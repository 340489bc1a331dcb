// Stand-in for members of the Barcode Android binding's SparkScan peers that the first commit lacks: SparkScanFeedback
// (success and error feedback, the default feedback), SparkScanSession and SparkScanLicenseInfo. Each member invokes the
// Java method it binds; the JNI stand-in records the call and answers the default value.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Evsanix.DataCapture.Barcode.Data;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    [Register("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback", DoNotGenerateAcw = true)]
    public sealed partial class SparkScanFeedback
    {
        /// <summary>
        /// Binds SparkScan feedback, session and license-info members to their Java methods through
        /// one static JniPeerMembers per class. Getters wrap returned local references as managed
        /// peers, or as JavaList and JavaSet views, taking over their ownership. The feedback
        /// setters pass the peer's handle, or a null handle for null, and keep the argument alive
        /// until the call returns.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback", typeof(SparkScanFeedback));

        public override JniPeerMembers JniPeerMembers => _members;

        public static unsafe SparkScanFeedback DefaultFeedback
        {
            [Register("defaultFeedback", "()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", "")]
            get => GetObject<SparkScanFeedback>(_members.StaticMethods.InvokeObjectMethod("defaultFeedback.()Lcom/evsanix/datacapture/barcode/spark/feedback/SparkScanFeedback;", null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Success
        {
            [Register("getSuccess", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getSuccess.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setSuccess", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => SetFeedback("setSuccess.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        public unsafe Evsanix.DataCapture.Core.Common.Feedback.Feedback Error
        {
            [Register("getError", "()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", "")]
            get => GetObject<Evsanix.DataCapture.Core.Common.Feedback.Feedback>(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getError.()Lcom/evsanix/datacapture/core/common/feedback/Feedback;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            [Register("setError", "(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", "")]
            set => SetFeedback("setError.(Lcom/evsanix/datacapture/core/common/feedback/Feedback;)V", value);
        }

        unsafe void SetFeedback(string encodedMember, Evsanix.DataCapture.Core.Common.Feedback.Feedback value)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(encodedMember, this, args);
            }
            finally
            {
                GC.KeepAlive(value);
            }
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Capture
{
    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", DoNotGenerateAcw = true)]
    public sealed partial class SparkScanSession
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanSession", typeof(SparkScanSession));

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe IList<Barcode.Data.Barcode> NewlyRecognizedBarcodes
        {
            [Register("getNewlyRecognizedBarcodes", "()Ljava/util/List;", "")]
            get => JavaList<Barcode.Data.Barcode>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getNewlyRecognizedBarcodes.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }

        public unsafe long FrameSequenceId
        {
            [Register("getFrameSequenceId", "()J", "")]
            get => _members.InstanceMethods.InvokeAbstractInt64Method("getFrameSequenceId.()J", this, null);
        }

        [Register("reset", "()V", "")]
        public unsafe void Reset() => _members.InstanceMethods.InvokeNonvirtualVoidMethod("reset.()V", this, null);
    }

    [Register("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", DoNotGenerateAcw = true)]
    public sealed partial class SparkScanLicenseInfo
    {
        static readonly JniPeerMembers _members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/capture/SparkScanLicenseInfo", typeof(SparkScanLicenseInfo));

        public override JniPeerMembers JniPeerMembers => _members;

        public unsafe ICollection<Symbology> LicensedSymbologies
        {
            [Register("getLicensedSymbologies", "()Ljava/util/Set;", "")]
            get => JavaSet<Symbology>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod("getLicensedSymbologies.()Ljava/util/Set;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
