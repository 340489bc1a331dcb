// Stand-in for the barcode SDK's unified Symbology enum. The code spells UPC-E both ways (UpcE and Upce); both are here with distinct values, so ToString() keeps the spelling used (it reaches the item lookup URL).
namespace Evsanix.DataCapture.Barcode.Data.Unified
{
    public enum Symbology
    {
        MsiPlessey,
        InterleavedTwoOfFive,
        Gs1Databar,
        Gs1DatabarExpanded,
        Gs1DatabarLimited,
        Ean13Upca,
        UpcE,
        Upce,
        Ean8,
        Code128
    }
}
