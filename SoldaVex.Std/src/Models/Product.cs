/*
 * Product search record whose title is HTML-decoded on every read and whose image URL is taken
 * from nested image data.
 */
using Newtonsoft.Json;
using System.Net;

namespace SoldaVex.Std.Models
{
    public class Product
    {
        private string title;

        public string ItemCode { get; set; }
        /// <summary>
        /// Stores the raw text and decodes it on each get.
        /// </summary>
        public string Title { get { return WebUtility.HtmlDecode(title); } set { title = value; } }

        public Images ImageUrls { get; set; }
        public string SizeDescription { get; set; }

        /// <summary>
        /// Excluded from JSON; null when ImageUrls or Small is missing.
        /// </summary>
        [JsonIgnore]
        public string ImageUrl => ImageUrls?.Small?.a;
    }
}
