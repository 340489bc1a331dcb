// Stand-in for the barcode SDK's unified Barcode: a recognised code and its symbology. The engine makes none here, so a test or run makes them.
namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public class Barcode
    {
        public Barcode(Symbology symbology, string data)
        {
            Symbology = symbology;
            Data = data;
        }

        public Symbology Symbology { get; }

        public string Data { get; }
    }
}
