/*
 * Holds a category label and its product count, joined into one display string.
 */
using System;
using System.Net;

namespace SoldaVex.Std.Models
{
    public class Categories
    {
        public string FauxTaxonomy { get; set; }
        public int ProductCount { get; set; }
        /// <summary>
        /// HTML entities are decoded first, so label "A&amp;amp;B" with count 3 shows "A&amp;B
        /// (3)".
        /// </summary>
        public string DisplayValue { get => String.Format("{0} ({1})", WebUtility.HtmlDecode(FauxTaxonomy), ProductCount); }
    }
}
