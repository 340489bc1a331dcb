/*
 * Links a GTIN to a SKU and flags whether it is primary and whether it is a case code.
 */
namespace SoldaVex.Std.Models
{
    public class GtinDto
    {
        public long Gtin { get; set; }

        public int Sku { get; set; }

        public bool IsPrimary { get; set; }

        public bool IsCase { get; set; }
    }
}
