// Stand-in for the Barcode Android binding's com.evsanix.datacapture.barcode.spark.capture package under its
// default binding namespace. 005 imports the namespace (SparkScan.cs, SparkScanSettings.cs,
// SparkScanListenerImplementor.cs, SparkScanViewSettings.cs) but uses no type of it, so it is declared empty.
namespace Com.Evsanix.Datacapture.Barcode.Spark.Capture
{
}
