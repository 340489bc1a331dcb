/*
 * Bundles matched products, their total count and category breakdowns.
 */
namespace SoldaVex.Std.Models
{
    public class SearchResults
    {
        public Product[] Products { get; set; }
        public long TotalCount;
        public Categories[] Categories { get; set; }
    }
}
