/*
 * Android backing for an error feedback. The constructor builds the native feedback from the
 * message and resume delay, and both properties read back from it. The view's EmitFeedback hands
 * PlatformImpl to the native view.
 */
using System;
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    
    internal class SparkScanViewErrorFeedbackImplementation : SparkScanViewErrorFeedbackAbstract
    {
        public SparkScanViewErrorFeedbackImplementation(string message, TimeSpan resumeCapturingDelay)
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback(message, resumeCapturingDelay);
        }
        
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewErrorFeedback PlatformImpl { get; }

        public override string Message => PlatformImpl.Message;

        public override TimeSpan ResumeCapturingDelay => PlatformImpl.ResumeCapturingDelay;
    }
}
