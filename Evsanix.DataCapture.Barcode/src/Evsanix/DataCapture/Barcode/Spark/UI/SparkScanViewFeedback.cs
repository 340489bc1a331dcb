/*
 * Provides the managed feedback types, error and success, which callers build and which are later
 * turned into native feedback objects through ToNative. Each subclass creates its native
 * counterpart once, in its constructor, and keeps it. Its public properties read straight from
 * that stored object, and ToNative returns the same instance on every call.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.Feedback;

namespace Evsanix.DataCapture.Barcode.Spark.UI
{
    public abstract class SparkScanViewFeedback
    {
        /// <summary>
        /// Each subclass returns the native object it created at construction.
        /// </summary>
        internal abstract SparkScanViewFeedbackInternal ToNative();
    }

    public class SparkScanViewErrorFeedback : SparkScanViewFeedback
    {
        /// <summary>
        /// Set only in the constructors; every property reads through it.
        /// </summary>
        private SparkScanViewFeedbackInternal.Error nativeInstance;

        public string Message => nativeInstance.Message;
        /// <summary>
        /// The delay makes a round trip through a float second count. For example, 1.5 s is stored
        /// as 1.5f and read back as 1.5 s, while values with finer precision can come back slightly
        /// rounded.
        /// </summary>
        public TimeSpan ResumeCapturingDelay => TimeSpan.FromSeconds(nativeInstance.ResumeCapturingDelay.AsSeconds());
        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay)
        {
            // The delay is stored as a seconds-based native interval built from TotalSeconds
            // converted to float.
            nativeInstance = new SparkScanViewFeedbackInternal.Error(
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(resumeCapturingDelay.TotalSeconds))
            );
        }

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay, int visualFeedbackColor)
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Error(
                message,
                Com.Evsanix.Datacapture.Core.Internal.Sdk.Time.TimeInterval.Seconds(Convert.ToSingle(resumeCapturingDelay.TotalSeconds)),
                visualFeedbackColor
            );
        }

        /// <summary>
        /// Returns the stored native object itself, so repeated calls give the same instance.
        /// </summary>
        internal override SparkScanViewFeedbackInternal ToNative()
        {
            return nativeInstance;
        }
    }

    public class SparkScanViewSuccessFeedback : SparkScanViewFeedback
    {
        private SparkScanViewFeedbackInternal.Success nativeInstance;

        public int VisualFeedbackColor => nativeInstance.VisualFeedbackColor;

        /// <summary>
        /// No color is passed here, so VisualFeedbackColor reports whatever the native object
        /// holds.
        /// </summary>
        public SparkScanViewSuccessFeedback()
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Success();
        }

        public SparkScanViewSuccessFeedback(int visualFeedbackColor)
        {
            nativeInstance = new SparkScanViewFeedbackInternal.Success(visualFeedbackColor);
        }

        internal override SparkScanViewFeedbackInternal ToNative()
        {
            return nativeInstance;
        }
    }
}
