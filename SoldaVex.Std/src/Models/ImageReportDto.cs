/*
 * Describes an image by SKU or GTIN, its URL and a store number; every identifier is optional.
 */
namespace SoldaVex.Std.Models
{
    public class ImageReportDto
    {
        public int? Sku { get; set; }
        public long? Gtin { get; set; }
        public string ImageUrl { get; set; }
        public int? StoreNumber { get; set; }
    }
}
