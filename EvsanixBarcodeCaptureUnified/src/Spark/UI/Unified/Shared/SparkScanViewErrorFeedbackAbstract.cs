/*
 * Models the two kinds of feedback a Spark scan view can emit: error feedback carries a message
 * and a delay before capturing resumes, and success feedback carries nothing. Each kind has a
 * factory whose creator builds the matching implementation.
 */
using System;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared
{
    /// <summary>
    /// This empty common base lets both kinds of feedback be handled as one type.
    /// </summary>
    internal abstract class SparkScanViewFeedbackAbstract
    {
    }

    internal abstract class SparkScanViewErrorFeedbackAbstract : SparkScanViewFeedbackAbstract
    {
        public abstract string Message { get; }
        public abstract TimeSpan ResumeCapturingDelay { get; }
    }

    internal abstract class SparkScanViewSuccessFeedbackAbstract : SparkScanViewFeedbackAbstract
    {
    }

    internal class SparkScanViewErrorFeedbackFactory
    {
        /// <summary>
        /// The message and the delay are passed through unchanged; no check is made here for an
        /// empty message or a zero or negative delay.
        /// </summary>
        private static readonly Func<string, TimeSpan, SparkScanViewErrorFeedbackAbstract> creator
            = (message, resumeCapturingDelay) => new Implementation.SparkScanViewErrorFeedbackImplementation(message, resumeCapturingDelay);

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanViewErrorFeedbackAbstract Create(string message, TimeSpan resumeCapturingDelay)
        {
            return creator?.Invoke(message, resumeCapturingDelay);
        }
    }

    internal class SparkScanViewSuccessFeedbackFactory
    {
        private static readonly Func<SparkScanViewSuccessFeedbackAbstract> creator = () => new Implementation.SparkScanViewSuccessFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanViewSuccessFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
