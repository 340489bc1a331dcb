/*
 * Holds a scanned code or GTIN and whether it is a SKU.
 */
namespace SoldaVex.Std.Models
{
    public class ScanResult
    {
        #region Properties

        public string CodeOrGtin { get; set; }

        public bool IsSku { get; set; }

        #endregion
    }
}
