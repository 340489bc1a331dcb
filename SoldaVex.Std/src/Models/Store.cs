/*
 * Per-store record for one SKU, covering stock and count quantities, delivery, order and
 * allocation history, pricing, activation status, aisle locations and sales averages. It holds
 * data only and has no logic. Newtonsoft maps it from JSON, reading Id from the "_id" key and
 * matching the other properties by their default names.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public class Store
    {
        #region Properties

        /// <summary>
        /// Only this property is mapped to a different JSON name.
        /// </summary>
        [JsonProperty("_id")]
        public string Id { get; set; }
        /// <summary>
        /// Sku and Number are non-nullable ints, so a value missing from the JSON leaves them at 0.
        /// </summary>
        public int Sku { get; set; }
        public int Number { get; set; }
        /// <summary>
        /// The nullable quantities and dates let a missing value be told apart from a zero one.
        /// </summary>
        public decimal? Boh { get; set; }

        public DateTime? BohLastUpdate { get; set; }
        public decimal? CountQty { get; set; }
        public DateTime? CountDate { get; set; }
        public DateTime? UpdatedFromStore { get; set; }
        public string Masc { get; set; }
        public decimal? CasePack { get; set; }
        public decimal? NextDeliveryQty { get; set; }
        public DateTime? NextDeliveryDate { get; set; }
        public DateTime? ScwLastUpdate { get; set; }
        public string Sos { get; set; }
        public string Vendor { get; set; }
        public DateTime? RetailPriceEffectiveDate { get; set; }
        public string RetailPrice { get; set; }
        public string RetailPriceType { get; set; }
        public string ActivationStatus { get; set; }
        public string ActivationReason { get; set; }
        public DateTime? DateOfChange { get; set; }
        public string Aisle { get; set; }
        public string Side { get; set; }
        public string Rss { get; set; }
        public string OrderType { get; set; }
        public string SaleDescription { get; set; }
        public string PriceMethod { get; set; }
        public string BohUom { get; set; }
        public DateTime? PimsLastUpdate { get; set; }
        public int? RssSeq { get; set; }
        /// <summary>
        /// The RssDto entries derive their own aisle and planogram display text.
        /// </summary>
        public IEnumerable<RssDto> Locations { get; set; }
        public IEnumerable<DisplayAdWeekDto> DisplayLocations { get; set; }

        public decimal? AveragePromoSales { get; set; }
        public decimal? AverageNonPromoSales { get; set; } 

        /// <summary>
        /// Left false when absent from the JSON.
        /// </summary>
        public bool ScanBasedTradeItem { get; set; }
        public string ForecastType { get; set; }
        public DateTime? LastOrderFillDate { get; set; }
        public int? LastOrderQuantity { get; set; }
        public int? WarehouseCutQuantity { get; set; }
        public DateTime? AllocatedDate { get; set; }
        public int? AllocatedQuantity { get; set; }
        public DateTime? LastDeliveryDate { get; set; }
        public int? LastDeliveredQuantity { get; set; }
        #endregion
    }
}
