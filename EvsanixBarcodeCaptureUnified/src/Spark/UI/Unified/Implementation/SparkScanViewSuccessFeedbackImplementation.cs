/*
 * Android backing for a success feedback that takes no parameters. The view's EmitFeedback casts
 * to this type and passes PlatformImpl to the native view.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified.Implementation
{
    
    internal class SparkScanViewSuccessFeedbackImplementation : SparkScanViewSuccessFeedbackAbstract
    {
        public SparkScanViewSuccessFeedbackImplementation()
        {
            PlatformImpl = new Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSuccessFeedback();
        }
        
        public Evsanix.DataCapture.Barcode.Spark.UI.SparkScanViewSuccessFeedback PlatformImpl { get; }
    }
}
