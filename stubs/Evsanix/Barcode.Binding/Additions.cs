// Stand-in for the Barcode Android binding's hand-written managed parts that the first commit lacks:
// the EnumSet <-> flags extensions, the BarcodeCount listener implementor, the SparkScan view feedback
// peers and the Target scanning mode wrapper.
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using Com.Evsanix.Datacapture.Core.Internal.Sdk.Time;
using Evsanix.DataCapture.Barcode.Data;
using Evsanix.DataCapture.Core.Data;

namespace Evsanix.DataCapture.Barcode.Additions
{
    /// <summary>
    /// Managed flags to and from Java EnumSets. Reading or filling a Java set takes a JVM, which the
    /// host stand-in lacks: a set reads as no flags, and no set is made (null).
    /// </summary>
    internal static class EnumSetExtensions
    {
        public static Checksum GetChecksum(this EnumSet set) => default;

        public static EnumSet GetEnumSet(this Checksum checksums) => null;

        public static CompositeType GetCompositeType(this EnumSet set) => default;

        public static EnumSet GetEnumSet(this CompositeType types) => null;

        public static CompositeFlag GetCompositeFlag(this CompositeFlagInternal flag) => default;
    }
}

namespace Evsanix.DataCapture.Barcode.Count.Capture
{
    /// <summary>The Java listener behind BarcodeCount.Scanned: raises OnScanHandler for each scan.</summary>
    internal sealed class BarcodeCountListenerImplementor : Java.Lang.Object, IBarcodeCountListener
    {
        readonly object sender;

        public EventHandler<BarcodeCountEventArgs> OnScanHandler;

        public BarcodeCountListenerImplementor(object sender)
            : base(JNIEnv.StartCreateInstance("mono/com/evsanix/datacapture/barcode/count/capture/BarcodeCountListenerImplementor", "()V"), JniHandleOwnership.TransferLocalRef)
        {
            JNIEnv.FinishCreateInstance(Handle, "()V");
            this.sender = sender;
        }

        public void OnObservationStarted(BarcodeCount mode)
        {
        }

        public void OnObservationStopped(BarcodeCount mode)
        {
        }

        public void OnScan(BarcodeCount mode, BarcodeCountSession session, IFrameData data)
        {
            OnScanHandler?.Invoke(sender, new BarcodeCountEventArgs(mode, session, data));
        }

        public void OnSessionUpdated(BarcodeCount mode, BarcodeCountSession session, IFrameData data)
        {
        }

        internal static bool IsEmpty(BarcodeCountListenerImplementor value)
        {
            return value.OnScanHandler == null;
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.Feedback
{
    /// <summary>com.evsanix.datacapture.barcode.spark.feedback.SparkScanViewFeedback and its Error and Success kinds.</summary>
    internal abstract class SparkScanViewFeedbackInternal : Java.Lang.Object
    {
        SparkScanViewFeedbackInternal(JniPeerMembers members, string signature)
        {
            // The arguments are not marshalled: the JNI stand-in has no JVM to hand them to.
            unsafe
            {
                SetHandle(members.InstanceMethods.StartCreateInstance(signature, GetType(), null).Handle, JniHandleOwnership.TransferLocalRef);
                members.InstanceMethods.FinishCreateInstance(signature, this, null);
            }
        }

        public sealed unsafe class Error : SparkScanViewFeedbackInternal
        {
            static readonly JniPeerMembers members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Error", typeof(Error));

            public Error(string message, TimeInterval resumeCapturingDelay)
                : base(members, "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;)V")
            {
            }

            public Error(string message, TimeInterval resumeCapturingDelay, int visualFeedbackColor)
                : base(members, "(Ljava/lang/String;Lcom/evsanix/datacapture/core/time/TimeInterval;I)V")
            {
            }

            public override JniPeerMembers JniPeerMembers => members;

            public string Message => JNIEnv.GetString(members.InstanceMethods.InvokeNonvirtualObjectMethod("getMessage.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

            public TimeInterval ResumeCapturingDelay => GetObject<TimeInterval>(members.InstanceMethods.InvokeNonvirtualObjectMethod(
                "getResumeCapturingDelay.()Lcom/evsanix/datacapture/core/time/TimeInterval;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

            public int VisualFeedbackColor => members.InstanceMethods.InvokeNonvirtualInt32Method("getVisualFeedbackColor.()I", this, null);
        }

        public sealed unsafe class Success : SparkScanViewFeedbackInternal
        {
            static readonly JniPeerMembers members = new XAPeerMembers("com/evsanix/datacapture/barcode/spark/feedback/SparkScanViewFeedback$Success", typeof(Success));

            public Success() : base(members, "()V")
            {
            }

            /// <summary>
            /// The colour is dropped here too, so VisualFeedbackColor need not read it back.
            /// </summary>
            public Success(int visualFeedbackColor) : base(members, "(I)V")
            {
            }

            public override JniPeerMembers JniPeerMembers => members;

            public int VisualFeedbackColor => members.InstanceMethods.InvokeNonvirtualInt32Method("getVisualFeedbackColor.()I", this, null);
        }
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public interface ISparkScanScanningMode
    {
        SparkScanScanningBehavior ScanningBehavior { get; }

        internal SparkScanScanningModeInternal ToNative();
    }

    public class SparkScanScanningModeTarget : ISparkScanScanningMode
    {
        private SparkScanScanningModeInternal.Target nativeInstance;

        public SparkScanScanningModeTarget(SparkScanScanningBehavior scanningBehavior)
        {
            nativeInstance = new(scanningBehavior);
        }

        internal SparkScanScanningModeTarget(SparkScanScanningModeInternal.Target instance)
        {
            nativeInstance = instance;
        }

        public SparkScanScanningBehavior ScanningBehavior => nativeInstance.ScanningBehavior;

        SparkScanScanningModeInternal ISparkScanScanningMode.ToNative() => nativeInstance;
    }
}
