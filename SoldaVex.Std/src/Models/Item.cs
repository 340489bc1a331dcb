/*
 * Maps a JSON item record, with its per-store block under "stores", into display-ready strings,
 * flags and lists. Only the plain properties are read from JSON. Every [JsonIgnore] member is
 * recomputed on each read from Store, Gtins and TrackInventory, so nothing is cached and
 * date-based results follow the current local date. Most store-backed members fall back to an
 * empty string when Store is null, while a few return placeholders such as "--", "Unknown" or "Not
 * Tracked". ItemLocationEqualityComparer supplies the field-by-field equality that Locations uses
 * to drop repeated shelf positions.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SoldaVex.Std.Models
{
    public class Item
    {
        [JsonProperty("_id")]
        public int Id { get; set; }

        public long? PrimaryGtin { get; set; }

        public IEnumerable<GtinDto> Gtins { get; set; }

        public string Description { get; set; }

        public string Size { get; set; }

        public string Fam { get; set; }

        public string TrackInventory { get; set; }

        public short? SubDept { get; set; }

        /// <summary>
        /// The JSON key is "stores" but it binds a single Store object, and nearly every computed
        /// member below reads from it.
        /// </summary>
        [JsonProperty("stores")]
        public Store Store { get; set; }

        public string SmallImageUrl { get; set; }

        public string LargeImageUrl { get; set; }

        public bool IsHazardous { get; set; }

        public DateTimeOffset? LastUpdate { get; set; }

        [JsonIgnore]
        public string SmallImageUrlDisplay => SmallImageUrl;

        [JsonIgnore]
        public string LargeImageUrlDisplay => LargeImageUrl;

        [JsonIgnore]
        public string StoreNumber => Store == null ? string.Empty : Store.Number.ToString();

        [JsonIgnore]
        public string DescriptionDisplay
        {
            get
            {
                var description = Description;

                // A blank or whitespace description gets the placeholder, but Size is always
                // appended. So "Milk" with size "1 GAL" gives "Milk - 1 GAL", and a null Size
                // leaves "Milk - ".
                if (string.IsNullOrWhiteSpace(Description))
                {
                    description = "No Description Available";
                }

                return string.Format("{0} - {1}", description, Size);
            }
        }

        [JsonIgnore]
        public string Sku => Id.ToString();

        [JsonIgnore]
        public string PrimaryGtinDisplay
        {
            get
            {
                // An explicit PrimaryGtin wins. Otherwise the first Gtins entry flagged IsPrimary
                // is used, and with neither the result is empty.
                if (PrimaryGtin != null && PrimaryGtin.HasValue)
                {
                    return PrimaryGtin.Value.ToString();
                }
                if (Gtins != null && Gtins.Any() && Gtins.Where(o => o.IsPrimary).Any())
                {
                    return Gtins.Where(o => o.IsPrimary).First().Gtin.ToString();
                }

                return string.Empty;
            }
        }

        [JsonIgnore]
        public string Gtin
        {
            get
            {
                // Unlike PrimaryGtinDisplay, this takes the first entry in Gtins whatever its
                // IsPrimary flag. IsCaseGtin below reads the same first entry.
                if (Gtins == null || !Gtins.Any())
                {
                    return string.Empty;
                }

                return Gtins.FirstOrDefault().Gtin.ToString();
            }
        }

        [JsonIgnore]
        public bool IsCaseGtin
        {
            get
            {
                if (Gtins == null || !Gtins.Any())
                {
                    return false;
                }

                return Gtins.FirstOrDefault().IsCase;
            }
        }

        [JsonIgnore]
        public string Boh
        {
            get
            {
                // Checks run in priority order. TrackInventory "N" in any case, then a scan-based
                // trade item, both give "Not Tracked" even without a store. A missing store or
                // on-hand value gives "--". The 0.#### format drops trailing zeros, so 12.5000
                // with unit "EA" shows "12.5 EA".
                if (!string.IsNullOrWhiteSpace(TrackInventory) && TrackInventory.ToUpper() == "N")
                {
                    return "Not Tracked";
                }

                if (ScanBasedTradeItem)
                {
                    return "Not Tracked";
                }

                if (Store == null || !Store.Boh.HasValue)
                {
                    return "--";
                }

                return string.Format("{0:0.####} {1}", Store.Boh.Value, Store.BohUom);
            }
        }

        [JsonIgnore]
        public string NextDeliveryQuantity 
        {
            get
            {
                // Store is checked before tracking here, so an untracked item without a store
                // yields an empty string rather than "Not Tracked".
                if (Store == null)
                {
                    return string.Empty;
                }

                if (!string.IsNullOrWhiteSpace(TrackInventory) && TrackInventory.ToUpper() == "N")
                {
                    return "Not Tracked";
                }

                // A quantity is shown only when a delivery is dated today or later by local date.
                // A past or missing date, or a missing quantity, gives "Unknown".
                if (Store.NextDeliveryDate.HasValue && Store.NextDeliveryQty.HasValue && Store.NextDeliveryDate.Value.Date >= DateTime.Now.Date)
                {
                    return string.Format("{0:0.####}", Store.NextDeliveryQty.Value);
                }

                return "Unknown";
            }
        }

        [JsonIgnore]
        public string NextDeliveryDate 
        { 
            get
            {
                if (Store == null)
                {
                    return string.Empty;
                }

                if (!string.IsNullOrWhiteSpace(TrackInventory) && TrackInventory.ToUpper() == "N")
                {
                    return "Not Tracked";
                }

                // A missing date and a date before today both give the same "> 3 days" text, so
                // only today's or future dates are printed.
                if (!Store.NextDeliveryDate.HasValue)
                {
                    return "> 3 days";
                }

                if(Store.NextDeliveryDate.Value.Date < DateTime.Now.Date)
                {
                    return "> 3 days";
                }

                return Store.NextDeliveryDate.Value.ToString("MM/dd/yyyy");
            }
        }


        [JsonIgnore]
        public string CasePack => Store == null || !Store.CasePack.HasValue ? string.Empty : string.Format("{0:0.####}", Store.CasePack.Value);

        /// <summary>
        /// Joins price type, price and sale description with fixed separators, as in "AD - 2.99
        /// Sale"; null parts become empty text.
        /// </summary>
        [JsonIgnore]
        public string RetailPrice => Store == null ? string.Empty : string.Format("{0} - {1} {2}", Store.RetailPriceType, Store.RetailPrice, Store.SaleDescription);

        [JsonIgnore]
        public string RetailPriceEffectiveDate
        {
            get
            {
                if (Store == null)
                {
                    return string.Empty;
                }

                if (!Store.RetailPriceEffectiveDate.HasValue)
                {
                    return string.Empty;
                }

                return Store.RetailPriceEffectiveDate.Value.ToString("MM/dd/yyyy");
            }
        }

        [JsonIgnore]
        public bool IsRetailPriceEffectiveDate
        {
            get
            {
                if (Store == null)
                {
                    return false;
                }

                // The "RETAILNA" price type hides the effective date even when one is present;
                // this comparison is case-sensitive.
                if (Store.RetailPriceType == "RETAILNA")
                {
                    return false;
                }

                return Store.RetailPriceEffectiveDate.HasValue;
            }
        }

        [JsonIgnore]
        public string Masc
        {
            get
            {
                if (Store == null || string.IsNullOrWhiteSpace(Store.Masc))
                {
                    return string.Empty;
                }

                return Store.Masc;
            }
        }

        [JsonIgnore]
        public string LastCountDate 
        {
            get
            {
                if (Store == null || !Store.CountDate.HasValue)
                {
                    return string.Empty;
                }

                return Store.CountDate.Value.ToString("MM/dd/yyyy");
            }
        }

        [JsonIgnore]
        public string CountQty => Store == null || !Store.CountQty.HasValue ? string.Empty : string.Format("{0:0.####}", Store.CountQty.Value);

        [JsonIgnore]
        public string OrderType
        {
            get
            {
                if (Store == null || string.IsNullOrWhiteSpace(Store.OrderType))
                {
                    return string.Empty;
                }
                return Store.OrderType;
            }
        }

        [JsonIgnore]
        public string Sos => Store == null ? string.Empty : string.Format("{0} {1}", Store.Sos, Store.Vendor);

        [JsonIgnore]
        public string ActivationStatus
        {
            get
            {
                if (Store == null || string.IsNullOrWhiteSpace(Store.ActivationStatus))
                {
                    return string.Empty;
                }

                return Store.ActivationStatus;
            }
        }

        [JsonIgnore]
        public Color ActivationStatusColor
        {
            get
            {
                // Case-insensitive match against "ACTIVE". Any other status shows in red,
                // including the empty string returned when no store is present. Only an active
                // status gets the fixed hex colour.
                if (string.Compare(ActivationStatus, "ACTIVE", true) != 0)
                {
                    return Color.Red;
                }

                return Color.FromHex("#296614");
            }
        }

        [JsonIgnore]
        public string ActivationReason
        {
            get
            {
                if (Store == null || string.IsNullOrWhiteSpace(Store.ActivationReason))
                {
                    return string.Empty;
                }

                // A reason of "UNKNOWN" in any case is hidden the same way as a blank one.
                if(Store.ActivationReason.ToUpper() == "UNKNOWN")
                {
                    return string.Empty;
                }

                return Store.ActivationReason;
            }
        }

        [JsonIgnore]
        public string DateOfChange
        {
            get
            {
                if (Store == null || !Store.DateOfChange.HasValue)
                {
                    return string.Empty;
                }

                return Store.DateOfChange.Value.ToString("MM/dd/yyyy");
            }
        }

        [JsonIgnore]
        public string Rss => Store == null ? string.Empty : Store.Rss;

        /// <summary>
        /// Defaults to 0 when the store or its sequence is missing.
        /// </summary>
        [JsonIgnore]
        public int RssSeq => Store == null || !Store.RssSeq.HasValue ? 0 : Store.RssSeq.Value;

        [JsonIgnore]
        public string LastDeliveredQuantity => Store == null || !Store.LastDeliveredQuantity.HasValue ? string.Empty : string.Format("{0:0.####}", Store.LastDeliveredQuantity.Value);

        [JsonIgnore]
        public string LastDeliveryDate
        {
            get
            {
                if (Store == null || !Store.LastDeliveryDate.HasValue)
                {
                    return string.Empty;
                }

                return Store.LastDeliveryDate.Value.ToString("MM/dd/yyyy");
            }
        }

        /// <summary>
        /// Concatenates the two delivery strings, so a store with no upcoming delivery reads "&gt;
        /// 3 days - Unknown".
        /// </summary>
        [JsonIgnore]
        public string NextDeliveryInfo => Store == null ? string.Empty : NextDeliveryDate + " - " + NextDeliveryQuantity;

        [JsonIgnore]
        public string LastDeliveryInfo
        {
            get
            {
                if (Store == null)
                {
                    return string.Empty;
                }
                // Both parts are formatted strings that are empty when their source value is
                // missing, so if either is absent the result is "Unknown".
                if (string.IsNullOrEmpty(LastDeliveryDate) || string.IsNullOrEmpty(LastDeliveredQuantity))
                {
                    return "Unknown";
                }
                return string.Concat(LastDeliveryDate, " - ", LastDeliveredQuantity);
            }
        }

        /// <summary>
        /// With lifted nullable comparison, a missing LastOrderFillDate makes &gt;= false. So
        /// allocation data shows only when both dates exist and the allocation is not older than
        /// the last fill.
        /// </summary>
        [JsonIgnore]
        public bool IsAllocatedDataAvailable => Store != null && Store.AllocatedDate != null && Store.AllocatedDate >= Store.LastOrderFillDate;

        /// <summary>
        /// True when a positive cut quantity exists and either there is no allocation date or the
        /// last fill is on or after the allocation. A missing fill date alongside an allocation
        /// date makes it false. When the two dates are equal, both this and
        /// IsAllocatedDataAvailable are true.
        /// </summary>
        [JsonIgnore]
        public bool IsWarehouseCutDataAvailable => Store != null && Store.WarehouseCutQuantity != null && ((Store.WarehouseCutQuantity > 0 && Store.AllocatedDate == null) || (Store.WarehouseCutQuantity > 0 && Store.LastOrderFillDate >= Store.AllocatedDate));

        [JsonIgnore]
        public string LastOrderFillDate
        {
            get
            {
                if (Store == null || Store.LastOrderFillDate == null)
                {
                    return string.Empty;
                }

                return Store.LastOrderFillDate.Value.ToString("MM/dd/yyyy");
            }
        }

        [JsonIgnore]
        public string LastOrderQuantity => Store == null || Store.LastOrderQuantity == null ? string.Empty : string.Format("{0:0.####}", Store.LastOrderQuantity.Value);

        [JsonIgnore]
        public string WarehouseCutQuantity => Store == null || Store.WarehouseCutQuantity == null ? string.Empty : string.Format("{0:0.####}", Store.WarehouseCutQuantity);

        [JsonIgnore]
        public string AllocatedQuantity => Store == null || Store.AllocatedQuantity == null ? string.Empty : string.Format("{0:0.####}", Store.AllocatedQuantity);

        [JsonIgnore]
        public string AllocatedDate
        {
            get
            {
                if (Store == null || Store.AllocatedDate == null)
                {
                    return string.Empty;
                }

                return Store.AllocatedDate.Value.ToString("MM/dd/yyyy");
            }
        }

        [JsonIgnore]
        public string WarehouseCutInfo => IsWarehouseCutDataAvailable ? LastOrderFillDate + " - " + WarehouseCutQuantity : string.Empty;

        [JsonIgnore]
        public string AllocatedInfo => IsAllocatedDataAvailable ? AllocatedDate + " - " + AllocatedQuantity : string.Empty;


        [JsonIgnore]
        public IEnumerable<RssDto> Locations
        {
            get
            {
                if (Store == null || Store.Locations == null)
                {
                    return new List<RssDto>();
                }

                // Every location hashes to 0 in the comparer, so Distinct decides duplicates by
                // calling Equals on the six layout fields and keeps the first occurrence of each.
                var list = Store.Locations.Distinct(new ItemLocationEqualityComparer());

                // The numbering writes "Location 1", "Location 2" and so on onto the same RssDto
                // objects held in Store.Locations, in first-occurrence order. The returned value
                // is the deferred Distinct query, so each later enumeration re-runs the
                // de-duplication over those objects.
                int i = 1;
                foreach (var item in list)
                {
                    item.LocationName = string.Format("Location {0}", i);
                    i++;
                }

                return list;
            }
        }

        [JsonIgnore]
        public IEnumerable<DisplayAdWeekDto> DisplayLocations
        {
            get
            {
                if (Store == null || Store.DisplayLocations == null)
                {
                    return new List<DisplayAdWeekDto>();
                }

                var today = DateTime.Now.Date;
                var list = new List<DisplayAdWeekDto>();

                foreach (var item in Store.DisplayLocations)
                {
                    // Keeps only ads whose week contains today's local date, with start and end
                    // both inclusive; a new list is built on every read.
                    if (today >= item.AdWeekStartDate.Date && today <= item.AdWeekEndDate.Date)
                    {
                        list.Add(item);
                    }
                }

                return list;
            }
        }

        [JsonIgnore]
        public Dictionary<string, string> DisplayLocationsList
        {
            get
            {
                // Each read of DisplayLocations re-filters the store data against the current
                // date.
                if (DisplayLocations == null || !DisplayLocations.Any())
                {
                    return new Dictionary<string, string>();
                }

                var dic = new Dictionary<string, string>();

                // The counter runs across all ads, so keys stay unique: ads with descriptions
                // "A;B" and "C" give Display 1 = A, Display 2 = B, Display 3 = C.
                int i = 1;
                foreach (var item in DisplayLocations)
                {
                    foreach (var desc in item.DisplayDescriptions.Split(';'))
                    {
                        dic.Add(string.Format("Display {0}", i), desc);
                        i++;
                    }
                }

                return dic;
            }
        }

        /// <summary>
        /// When a store exists, CalcPromoSales returns at least "N/A", so the blank check on
        /// AverageNonPromoSales fails only without a store. A "MARKDOWN" price type also hides the
        /// movement.
        /// </summary>
        [JsonIgnore]
        public bool ShowAverageWeeklyMovement => Store != null && Store.RetailPriceType != "MARKDOWN"  && !string.IsNullOrWhiteSpace(AverageNonPromoSales);

        [JsonIgnore]
        public string AveragePromoSales => Store == null ? string.Empty : CalcPromoSales(Store.AveragePromoSales);

        [JsonIgnore]
        public string AverageNonPromoSales => Store == null ? string.Empty : CalcPromoSales(Store.AverageNonPromoSales);

        /// <summary>
        /// Called only after Store has been checked for null, since it reads Store.CasePack. Null
        /// or zero sales give "N/A". With a positive case pack the value is converted to cases, so
        /// 30 units with a pack of 12 give "2.5 C". Otherwise raw units are shown with up to two
        /// decimals, so 8.50 gives "8.5".
        /// </summary>
        private string CalcPromoSales(decimal? sales)
        {
            if(sales == null || sales.Value == 0)
            {
                return "N/A";
            }

            if(Store.CasePack != null && Store.CasePack.Value > 0)
            {
                return (sales.Value / Store.CasePack.Value).ToString("0.##") + " C";
            }

            return sales.Value.ToString("0.##");
        }

        [JsonIgnore]
        public bool ScanBasedTradeItem
        {
            get
            {
                if(Store == null)
                {
                    return false;
                }

                return Store.ScanBasedTradeItem;
            }
        }

        /// <summary>
        /// Shown only when the store supplies a non-blank forecast type.
        /// </summary>
        [JsonIgnore]
        public bool ShowForecastType => !string.IsNullOrWhiteSpace(ForecastType);

        [JsonIgnore]
        public string ForecastType
        {
            get
            {
                if(Store == null || string.IsNullOrWhiteSpace(Store.ForecastType))
                {
                    return string.Empty;
                }

                return Store.ForecastType;
            }
        }
    }

    /// <summary>
    /// Two locations are equal only when aisle, side, description, shelf, position and facings all
    /// match; the first difference returns false.
    /// </summary>
    class ItemLocationEqualityComparer : IEqualityComparer<RssDto>
    {
        public bool Equals(RssDto x, RssDto y)
        {
            if (x.Aisle != y.Aisle)
            {
                return false;
            }

            if (x.Side != y.Side)
            {
                return false;
            }

            if (x.RssDesc != y.RssDesc)
            {
                return false;
            }

            if (x.Shelf != y.Shelf)
            {
                return false;
            }

            if (x.Position != y.Position)
            {
                return false;
            }

            if (x.Facings != y.Facings)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// A constant hash puts every location in one bucket, so equality rests entirely on Equals,
        /// checked against each item already kept.
        /// </summary>
        public int GetHashCode(RssDto obj)
        {
            return 0;
        }
    }
}
