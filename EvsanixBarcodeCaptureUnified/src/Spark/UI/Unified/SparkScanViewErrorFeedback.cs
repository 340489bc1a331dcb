/*
 * Carries an error message and a resume-capturing delay by passing both to a replaceable factory
 * and reading them back from the backing object it creates. Unlike the scanning modes, the wrapper
 * does not pass itself to the factory.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanViewErrorFeedback : ISparkScanViewFeedback
    {
        private readonly SparkScanViewErrorFeedbackAbstract implementation;

        internal static SparkScanViewErrorFeedbackFactory Factory { get; set; } = new SparkScanViewErrorFeedbackFactory();

        public static bool IsSupported => Factory.IsSupported;

        public SparkScanViewErrorFeedback(string message, TimeSpan resumeCapturingDelay)
        {
            implementation = Factory.Create(message, resumeCapturingDelay);
        }

        public string Message => Current.Message;
        public TimeSpan ResumeCapturingDelay => Current.ResumeCapturingDelay;

        /// <summary>
        /// Both Message and ResumeCapturingDelay throw through here when the factory returned null.
        /// </summary>
        internal SparkScanViewErrorFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
