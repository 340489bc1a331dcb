// Stand-in for the barcode SDK's unified Spark API types that 006 names but does not hold: ISparkScanListener,
// ISparkScanViewFeedback, ISparkScanScanningMode, SparkScanViewHandMode and SparkScanScanningBehavior.
using Evsanix.DataCapture.Core.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Spark.Capture.Unified
{
    /// <summary>What a SparkScan calls as it scans (through the binding's listener).</summary>
    public interface ISparkScanListener
    {
        void OnBarcodeScanned(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);

        void OnSessionUpdated(SparkScan sparkScan, SparkScanSession session, IFrameData frameData);
    }
}

namespace Evsanix.DataCapture.Barcode.Spark.UI.Unified
{
    /// <summary>Feedback a SparkScanView emits (success or error).</summary>
    public interface ISparkScanViewFeedback
    {
    }

    /// <summary>How a SparkScanView scans (default or target mode).</summary>
    public interface ISparkScanScanningMode
    {
        SparkScanScanningBehavior ScanningBehavior { get; }
    }

    /// <summary>Which hand the SparkScanView's controls are laid out for; the code here names no member.</summary>
    public enum SparkScanViewHandMode
    {
    }

    /// <summary>Whether a scan stops after one code, as the binding's SparkScanScanningBehavior names it.</summary>
    public enum SparkScanScanningBehavior
    {
        Single,
        Continuous
    }
}
