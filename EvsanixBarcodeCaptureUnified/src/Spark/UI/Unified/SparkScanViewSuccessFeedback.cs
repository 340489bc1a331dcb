/*
 * Builds a success feedback with no parameters through a replaceable factory and exposes only the
 * internal Current accessor to that backing object.
 */
using Evsanix.DataCapture.Barcode.Spark.UI.Unified.Shared;
using Evsanix.DataCapture.Core.Additions;
using Xamarin.Forms;

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    public class SparkScanViewSuccessFeedback : ISparkScanViewFeedback
    {
        private readonly SparkScanViewSuccessFeedbackAbstract implementation;

        internal static SparkScanViewSuccessFeedbackFactory Factory { get; set; } = new SparkScanViewSuccessFeedbackFactory();

        public static bool IsSupported => Factory.IsSupported;

        public SparkScanViewSuccessFeedback()
        {
            implementation = Factory.Create();
        }

        /// <summary>
        /// Throws when the factory's Create returned null instead of handing back null.
        /// </summary>
        internal SparkScanViewSuccessFeedbackAbstract Current => implementation ?? throw ArgumentValidation.NotImplementedInReferenceAssembly();
    }
}
