/*
 * Defines the Success and Error feedback contract, and a factory that builds the platform
 * implementation behind it.
 */
using System;
using Evsanix.DataCapture.Core.Common.Feedback;
using Evsanix.DataCapture.Core.Common.Feedback.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Feedback.Unified.Shared
{
    internal abstract class SparkScanFeedbackAbstract
    {
        public abstract Core.Common.Feedback.Unified.Feedback Success { get; set; }
        public abstract Core.Common.Feedback.Unified.Feedback Error { get; set; }
    }

    internal class SparkScanFeedbackFactory
    {
        /// <summary>
        /// This is set once to a non-null lambda, so IsSupported is true and each Create call
        /// returns a new implementation.
        /// </summary>
        private static readonly Func<SparkScanFeedbackAbstract> creator = () => new Implementation.SparkScanFeedbackImplementation();

        public virtual bool IsSupported => creator != null;

        public virtual SparkScanFeedbackAbstract Create()
        {
            return creator?.Invoke();
        }
    }
}
