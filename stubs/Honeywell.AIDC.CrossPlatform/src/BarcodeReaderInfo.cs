// Stand-in for Honeywell.AIDC.CrossPlatform.BarcodeReaderInfo: a reader the device has.
namespace Honeywell.AIDC.CrossPlatform
{
    public class BarcodeReaderInfo
    {
        internal BarcodeReaderInfo(string scannerName)
        {
            ScannerName = scannerName;
        }

        public string ScannerName { get; }
    }
}
