/*
 * Wraps the search results for store product savings.
 */
namespace SoldaVex.Std.Models
{
    public class ProductSavings
    {
        public SearchResults storeProductsSavingsSearchResult { get; set; }
    }
}
