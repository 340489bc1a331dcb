// Stand-in for the barcode SDK's unified SymbologySettings: the settings of one symbology, kept as set.
using Evsanix.DataCapture.Barcode.Data.Unified;

namespace Evsanix.DataCapture.Barcode.Capture.Unified
{
    public class SymbologySettings
    {
        internal SymbologySettings()
        {
        }

        public bool Enabled { get; set; }

        public Checksum Checksums { get; set; }
    }
}
