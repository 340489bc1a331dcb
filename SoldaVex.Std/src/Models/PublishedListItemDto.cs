using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using SoldaVex.Std.Helpers;

namespace SoldaVex.Std.Models
{
    /// <summary>
    /// List item bound to the UI; only the properties with explicit setters that call
    /// NotifyPropertyChanged raise change events, the rest change silently.
    /// </summary>
    public class PublishedListItemDto : INotifyPropertyChanged
    {
        #region Fields

        private bool _isCompleted;
        private bool _lowStock;
        private bool _newAisle;
        private bool _showCreatedCompletedTimestamp;

        #endregion

        #region Constructors

        public PublishedListItemDto() { }

        #endregion

        #region Events

        public event PropertyChangedEventHandler PropertyChanged;
        
        #endregion

        #region Method

        protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = "") 
            => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

        #endregion

        #region Properties

        /// <summary>
        /// ListItem Id
        /// </summary>        
        public string ListItemId { get; set; }

        /// <summary>
        /// List Id
        /// </summary>        
        public string ListId { get; set; }

        /// <summary>
        /// Item Description
        /// </summary>        
        public string Description { get; set; }

        /// <summary>
        /// List item action
        /// </summary>        
        public ActionDto Action { get; set; }

        /// <summary>
        /// Item SKU
        /// </summary>        
        public int Sku { get; set; }

        /// <summary>
        /// Item GTIN
        /// </summary>        
        public string Gtin { get; set; }

        /// <summary>
        /// Store Number
        /// </summary>        
        public int StoreNumber { get; set; }

        /// <summary>
        /// Item BOH
        /// </summary>        
        public decimal? Boh { get; set; }

        /// <summary>
        /// BOH UOM
        /// </summary>        
        public string BohUom { get; set; }

        /// <summary>
        /// Item RSS
        /// </summary>        
        public string Rss { get; set; }

        /// <summary>
        /// Activation Status: 
        ///     Y = yes and on the planogram, 
        ///     N = No (in original code this is the value if the item is not in the PIMS_ITEM_INFO table), 
        ///     L = No but listed on the planogram, 
        ///     I = Inactive item, D = Discontinued, ? = ??? IM item status PRICE_FLAG = ACTIV/INACT
        /// </summary>        
        public string ActivationStatus { get; set; }

        /// <summary>
        /// Activation Reason: 
        ///     INACT, DISC, LSTD, ACT (null if item is not in the PIMS_ITEM_INFO table)
        ///     Target nonactive if Y = "L" logic to support Monitor being down
        /// </summary>        
        public string ActivationReason { get; set; }

        /// <summary>
        /// Item size
        /// </summary>        
        public string Size { get; set; }

        /// <summary>
        /// Indicates list item has been completed or not
        /// </summary>        
        public bool IsCompleted 
        {
            // Setter raises PropertyChanged only on an actual change, so setting the same value
            // again does not retrigger bindings.
            get { return _isCompleted; }
            set
            {
                if (_isCompleted != value)
                {
                    _isCompleted = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Date time of list item was updated
        /// </summary>        
        public DateTime? LastUpdated { get; set; }

        /// <summary>
        /// ASSOCIATE_ID (i.e. 54321, or some other form that can make sense within the store per specified store)
        /// </summary>        
        public string LastUpdateBy { get; set; }

        /// <summary>
        /// Associated sub dept
        /// </summary>        
        public short? SubDept { get; set; }

        /// <summary>
        /// Associated aisle side
        /// </summary>        
        public int? RssSeq { get; set; }

        /// <summary>
        /// Retail Price Type - if item is on ad or not
        /// </summary>        
        public string RetailPriceType { get; set; }

        /// <summary>
        /// Item quantity
        /// </summary>        
        public int? Quantity { get; set; }

        /// <summary>
        /// Item Locations
        /// </summary>        
        public IEnumerable<RssDto> Locations { get; set; }

        /// <summary>
        /// Item Display Locations
        /// </summary>        
        public IEnumerable<DisplayAdWeekDto> DisplayLocations { get; set; }

        /// <summary>
        /// New field with three possible enumerations 0=N/A, 1=FILL DISPLAY, 2=FILL SHELF
        /// </summary>        
        public byte? FillType { get; set; }

        /// <summary>
        /// Item notes
        /// </summary>        
        public string Notes { get; set; }

        /// <summary>
        /// Holds integer value representing HOTLIST, COMPLETED_BY_SCAN, or COMPLETED_BY_KIOSK
        /// </summary>        
        public byte? CompletedType { get; set; }

        /// <summary>
        /// Item Case Pack
        /// </summary>        
        public decimal? CasePack { get; set; }

        /// <summary>
        /// Item SOS value
        /// </summary>        
        public string Sos { get; set; }

        /// <summary>
        /// URL to item image
        /// </summary>        
        public string SmallImageUrl { get; set; }

        /// <summary>
        /// Date and time which both Autolist and Hotlist items will populate
        /// </summary>        
        public DateTime? CreatedTimestamp { get; set; }

        /// <summary>
        /// Date and time which when user completes the item list item will populate
        /// </summary>        
        public DateTime? CompletedTimestamp { get; set; }

        /// <summary>
        /// Indicates when item was reported to the list from OMNI
        /// </summary>        
        public DateTime? LastReported { get; set; }

        /// <summary>
        /// Source the item was reported from, can be:
        ///   AUTOLIST_MPS = 1, 
        ///   AUTOLIST_TPR_POS = 2,
        ///   AUTOLIST_TPR_DM = 3,
        ///   AUTOLIST_TPR_ADSS = 4, AUTO_AD_REFLECTION could be one of AUTOLIST_TPR_ADSS, 
        ///   AUTOLIST_TPR_PROMO_SCAN_BASED = 5, 
        ///   AUTOLIST_HML_SLOW_MOVER = 6, — 6 is skippable, 
        ///   AUTOLIST_HML_COOKIE_MANUAL = 7, — 7 is skippable, 
        ///   AUTOLIST_HML_VELOCITY = 8, 
        ///   AUTOLIST_HML_SCAN_BASED = 9, 
        ///   OMNI_REPORTED = 10, 
        ///   FROM_OMNI = 11, -FROM_OMNI — 11 is the same as 10, can be 10 or 11 when the report is from Log Missing, 
        ///   MANUAL_ENTRY = 12, 
        ///   AD_REFLECTION = 13, 
        ///   HOTLIST = 14
        /// </summary>        
        public byte? ReportedSource { get; set; }

        /// <summary>
        /// BOH initial - this is the item that exists in the store only used for autolist items
        /// </summary>        
        public decimal? BohInitial { get; set; }

        /// <summary>
        /// Item units sold
        /// </summary>        
        public decimal? UnitsSold { get; set; }

        /// <summary>
        /// The item units removed from the equation
        /// </summary>        
        public decimal? StockedUnits { get; set; }

        /// <summary>
        /// Has the BOH increased since the first autolist item for a given store
        /// </summary>        
        public bool? BohIncreased { get; set; }

        /// <summary>
        /// Hotlist item inbound quantity
        /// </summary>        
        public decimal? InboundQuantity { get; set; }

        /// <summary>
        /// Hotlist item inbound timestamp
        /// </summary>        
        public DateTime? InboundTimestamp { get; set; }

        /// <summary>
        /// Item COPS ID
        /// </summary>        
        public string CopsId { get; set; }

        /// <summary>
        /// Determines if a list item marked to be deleted
        /// </summary>
        public bool? IsDeleted { get; set; }
        
        /// <summary>
        /// List id that it was unfound from
        /// </summary>        
        public string UnfoundListId { get; set; }        

        #endregion

        #region Display Properties

        /// <summary>
        /// Manufacture item (proper) title
        /// </summary>
        [JsonIgnore]
        public string DisplayField1 => string.Format("{0} - {1}", Description, Size);

        /// <summary>
        /// SKU and GTIN
        /// </summary>
        [JsonIgnore]
        public string DisplayField2 => string.Format("SKU: {0}  GTIN: {1}", Sku, Gtin);

        /// <summary>
        /// Boh and case pack
        /// </summary>
        [JsonIgnore]
        public string DisplayField3
        {
            get
            {
                StringBuilder sb = new StringBuilder();
               
                // A negative on-hand quantity is shown as zero; a null one omits the QOH text
                // entirely.
                if (Boh != null)
                    sb.AppendFormat("QOH: {0:0.####}  ", Boh != null && Boh >= 0 ? Boh : (decimal?)decimal.Zero);

                if (CasePack != null)
                    sb.AppendFormat("Case Pack: {0:0.####}  ", CasePack);

                // Sos is appended as is, so a null value adds nothing.
                sb.Append(Sos);

                return sb.ToString();
            }
        }

        /// <summary>
        /// Item Display Ad and Week Ad Information
        /// </summary>
        [JsonIgnore]
        public bool IsDisplayField4Visible { get; set; }
        
        /// <summary>
        /// Item Display Ad and Week Ad Information
        /// </summary>
        [JsonIgnore]
        public string DisplayField4
        {
            // Reading this getter has a side effect: it sets IsDisplayField4Visible to true when
            // any tag qualifies, and never sets it back to false.
            get
            {
                if (DisplayLocations == null || !DisplayLocations.Any()) return string.Empty;

                DateTime today = DateTime.Now.Date;
                var displayLocs = new List<DisplayAdWeekDto>();
                foreach (var location in DisplayLocations)
                {
                    // Keeps tags whose ad week has not ended yet, and also tags with no start date
                    // (MinValue), which are treated as always current.
                    if (location.AdWeekEndDate.Date >= today || location.AdWeekStartDate == DateTime.MinValue)
                    {
                        // include display tag only if the display description is not blank
                        if (!String.IsNullOrWhiteSpace(location.DisplayDescriptions))
                        {
                            displayLocs.Add(location);
                        }
                    }
                }

                if (displayLocs.Any())
                {
                    IsDisplayField4Visible = true;
                }

                return string.Join(" | ", displayLocs.Select(o => o.DisplayDescriptions));
            }
        }

        /// <summary>
        /// Item fill type and quantity
        /// </summary>
        [JsonIgnore]
        public bool IsDisplayField5Visible { get; set; }

        /// <summary>
        /// Item fill type and quantity
        /// </summary>
        [JsonIgnore]
        public string DisplayField5
        {
            // Reading this getter sets IsDisplayField5Visible to true whenever Quantity is
            // positive; a null or zero quantity returns empty without touching the flag.
            get
            {
                if (Quantity.GetValueOrDefault() <= 0) return string.Empty;

                IsDisplayField5Visible = true;

                StringBuilder sb = new StringBuilder();
                    
                // An unrecognised fill type adds no prefix, so only the quantity text is shown.
                if (FillType.HasValue)
                {
                    if (FillType.Value == Settings.ListItems_FillType.FILL_DISPLAY)
                        sb.Append("Fill Display ");

                    else if (FillType.Value == Settings.ListItems_FillType.FILL_SHELF)
                        sb.Append("Fill Shelf ");

                    else if (FillType.Value == Settings.ListItems_FillType.FILL_SHELF_AND_DISPLAY)
                        sb.Append("Fill Shelf/Display ");
                }

                sb.Append(string.Format("Quantity: {0}  ", Quantity));

                return sb.ToString();
            }
        }

        /// <summary>
        /// Item Aisle or Display information
        /// </summary>
        [JsonIgnore]
        public string DisplayField6
        {
            // Shows the first display location only for fill-display items and the default aisle
            // otherwise; returns null rather than empty when there is nothing to show.
            get
            {
                StringBuilder sb = new StringBuilder();

                if (FillType.HasValue
                    && FillType.Value == Settings.ListItems_FillType.FILL_DISPLAY)
                {
                    // A fill-display item with no display locations gets no text here, even when
                    // an aisle is known.
                    if (DisplayLocations?.Any() == true)
                        sb.Append("Display: " + DisplayLocations.FirstOrDefault().DisplayDescriptions);
                }
                else
                {
                    if (!string.IsNullOrWhiteSpace(DefaultAisle))
                        sb.Append("Aisle: " + DefaultAisle + " ");
                }

                if (sb.Length > 0)
                {
                    // The visible flag is only ever set to true here, never reset.
                    IsDisplayField6Visible = true;
                    return sb.ToString();
                }

                return null;
            }
        }

        /// <summary>
        /// Item Aisle or Display information
        /// </summary>
        [JsonIgnore]
        public bool IsDisplayField6Visible { get; set; }

        /// <summary>
        /// Default Aisle Number
        /// </summary>
        [JsonIgnore]
        public string DefaultAisle => Locations?.FirstOrDefault()?.Aisle ?? string.Empty;

        /// <summary>
        /// Units Sold, Inbound Quantity, Shelf Capacity
        /// </summary>
        [JsonIgnore]
        public string DisplayField7
        {
            // Only autolist and hotlist items get this line; hotlists show inbound units, and
            // everything else shows units sold.
            get
            {
                if (!IsAddedFromAutolist && !IsAddedFromHotList) return null;

                StringBuilder sb = new StringBuilder();
                
                if (IsAddedFromHotList)
                {
                    // A null quantity compares as false, so it is skipped just like zero.
                    if (InboundQuantity > decimal.Zero)
                        sb.AppendFormat("Inbound Units: {0:0.####}  ", InboundQuantity);
                }
                else
                {
                    if (UnitsSold > decimal.Zero)
                        sb.AppendFormat("Units Sold: {0:0.####}  ", UnitsSold);
                }

                // ShelfCapacity is the sum over all locations; it is null when Locations is null
                // and 0 when Locations is empty, and neither case is printed.
                if (ShelfCapacity > 0)
                    sb.AppendFormat("Shelf Capacity: {0:0.####}  ", ShelfCapacity);

                // Unlike the other visibility flags, this one is recomputed on every read, so it
                // can also go back to false.
                IsDisplayField7Visible = sb.Length > 0;
                return sb.ToString();                
            }
        }

        /// <summary>
        /// Units Sold, Inbound Quantity and Shelf Capacity
        /// </summary>
        [JsonIgnore]
        public bool IsDisplayField7Visible { get; set; }

        /// <summary>
        /// Default aisle side
        /// </summary>
        [JsonIgnore]
        public string DefaultSide => Locations?.FirstOrDefault()?.Side ?? string.Empty;

        /// <summary>
        /// Default RSS sequence
        /// </summary>
        [JsonIgnore]
        public int? DefaultRssSeq => Locations?.FirstOrDefault()?.RssSeq ?? RssSeq;

        /// <summary>
        /// Shelf location capacity
        /// </summary>
        [JsonIgnore]
        public int? ShelfCapacity => Locations?.Sum(a => a.ShelfCapacity);

        /// <summary>
        /// Determines if list item is currently on advertisement
        /// </summary>
        [JsonIgnore]
        public bool IsOnAdvertisement => RetailPriceType == "AD" ? true : false;

        /// <summary>
        /// List item was reported from OMNI
        /// </summary>
        [JsonIgnore]
        public bool IsAddedFromOmni => ReportedSource == Settings.PublishListItems_ReportedSource.OMNI_REPORTED || 
            ReportedSource == Settings.PublishListItems_ReportedSource.FROM_OMNI;

        /// <summary>
        /// Indicator for autolist item - AUTOLIST -> AUTOLIST_HML_SCAN_BASED
        /// </summary>
        [JsonIgnore]
        public bool IsAddedFromAutolist => ReportedSource >= Settings.PublishListItems_ReportedSource.AUTOLIST;

        /// <summary>
        /// Indicator for hotlist item - HOTLIST
        /// </summary>
        [JsonIgnore]
        public bool IsAddedFromHotList => (ReportedSource.HasValue) ? ReportedSource.Value.Equals(Settings.PublishListItems_ReportedSource.HOTLIST) : false;

        /// <summary>
        /// Indicator for high mover item - AUTOLIST & NONADVERTISED
        /// </summary>
        [JsonIgnore]
        public bool IsHighMover => ReportedSource == Settings.PublishListItems_ReportedSource.AUTOLIST && !IsOnAdvertisement;

        /// <summary>
        /// Is the item added to the list from autolist items
        /// </summary>
        [JsonIgnore]
        public bool IsAutoList { get; set; }

        /// <summary>
        /// Defaults to true, and every assignment raises PropertyChanged, even when the value has
        /// not changed.
        /// </summary>
        [JsonIgnore]
        public bool ShowItem
        {
            get => _showItem;
            set
            {
                _showItem = value;
                NotifyPropertyChanged();
            }
        }
        private bool _showItem = true;

        /// <summary>
        /// Indicates the item notes should be visible
        /// </summary>
        [JsonIgnore]
        public bool ShowNotes => !string.IsNullOrWhiteSpace(Notes);

        /// <summary>
        /// Show low stock indicator if autolist and boh reaches case pack
        /// </summary>
        [JsonIgnore]
        public bool ShowLowStock => LowStock && !IsAddedFromHotList && UnfoundListId == null;

        /// <summary>
        /// Low stock indicator based on autolist item and boh reaches case pack
        /// </summary>
        [JsonIgnore]
        public bool LowStock
        {
            get { return _lowStock; }
            set
            {
                _lowStock = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Highlight the first of new aisle
        /// </summary>
        [JsonIgnore]
        public bool NewAisle
        {
            get { return _newAisle; }
            set
            {
                _newAisle = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Indicates timestamp should be shown
        /// </summary>
        [JsonIgnore]
        public bool ShowCreatedCompletedTimestamp
        {
            // Stays false while there is no timestamp text to show, whatever value the flag was
            // set to.
            get => _showCreatedCompletedTimestamp && !string.IsNullOrWhiteSpace(CreatedCompletedTimestampDisplay);
            set
            {
                _showCreatedCompletedTimestamp = value;
                NotifyPropertyChanged();
            }
        }

        /// <summary>
        /// Timestamp used for display
        /// </summary>
        [JsonIgnore]
        public string CreatedCompletedTimestampDisplay
        {
            // Priority order: completed time (only if completed), then last unfound time for OMNI
            // items, then created time. Only the time of day is shown.
            get
            {
                if (IsCompleted)
                {
                    if (CompletedTimestamp.HasValue)
                        return string.Format("Completed: {0:hh:mm tt}", Settings.GetLocalDateTime(CompletedTimestamp.Value));
                }

                if (LastReported.HasValue && IsAddedFromOmni)
                {
                    return string.Format("Last Time Unfound: {0:hh:mm tt}", Settings.GetLocalDateTime(LastReported.Value));
                }

                if (CreatedTimestamp.HasValue)
                {
                    return string.Format("Created: {0:hh:mm tt}", Settings.GetLocalDateTime(CreatedTimestamp.Value));
                }

                return null;
            }
        }

        /// <summary>
        /// Completed checkbox is enabled based on network connectivity
        /// </summary>
        [JsonIgnore]
        public bool CompletedCheckboxIsEnabled
        {
            get { return _CompletedCheckboxIsEnabled; }
            set
            {
                _CompletedCheckboxIsEnabled = value;
                NotifyPropertyChanged();
            }
        }
        private bool _CompletedCheckboxIsEnabled = true;

        /// <summary>
        /// Sort string used for aisle order within application
        /// </summary>
        [JsonIgnore]
        public string Sort
        {
            // The result is compared as a string, so every field has a fixed width. For example,
            // aisle "A12", side "L", seq 3 and SKU 456 give "0", then "        12", then "L    ",
            // then a right-aligned 3 and 456.
            get
            {
                // completed flag first, then aisle (number right aligned to 10, else text cut to 10),
                // aisle side padded to 5, rss seq and sku right aligned
                string flag = IsCompleted ? "1" : "0";
                string value = string.Empty;

                if (!string.IsNullOrWhiteSpace(DefaultAisle))
                {
                    // Only the first run of digits is kept and right-aligned, so "12B" and "12"
                    // sort the same, and "9" sorts before "10".
                    var match = Regex.Match(DefaultAisle, @"(\d+)");

                    if (match.Success)
                    {
                        value = string.Format("{0,10}", match.Value);
                    }
                    else
                    {
                        value = DefaultAisle;
                    }

                    // Non-numeric aisle text is cut to 10 characters so the side column stays in
                    // its fixed position.
                    if (value.Length > 10) value = value.Substring(0, 10);
                }

                return string.Format(
                    "{0}{1,-10}{2,-5}{3,10}{4,20}", 
                    flag, value, DefaultSide, DefaultRssSeq, Sku).ToUpper();
            }
        }

        /// <summary>
        /// List item text used to defined instruction to assoicate
        /// </summary>
        [JsonIgnore]
        public string ListText
        {
            // Builds the multi-line item text; the optional lines are added only when non-blank.
            // Reading fields 7, 4 and 6 here also updates their visibility flags.
            get
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendFormat("{0}", DisplayField2);
                sb.AppendFormat("\n{0}", DisplayField3);
                
                var displayField7 = DisplayField7;
                if (!string.IsNullOrWhiteSpace(displayField7))
                    sb.AppendFormat("\n{0}", displayField7);

                var displayField4 = DisplayField4;
                if (!string.IsNullOrWhiteSpace(displayField4))
                    sb.AppendFormat("\n{0}", displayField4);
                                
                var displayField6 = DisplayField6;
                if (!string.IsNullOrWhiteSpace(displayField6))
                    sb.AppendFormat("\n{0}", displayField6);

                if (ShowNotes)
                    sb.AppendFormat("\nNotes: {0}", Notes);

                if (ShowCreatedCompletedTimestamp)
                    sb.AppendFormat("\n{0}", CreatedCompletedTimestampDisplay);

                return sb.ToString();
            }
        }

        public int? Warehouse { get; set; }

        public string WarehouseFilter { get; set; }

        #endregion

        /// <summary>
        /// Copies the locations element by element so edits to the copy do not affect this item.
        /// The display and visibility flags, Action aside, are not carried over and return to their
        /// defaults.
        /// </summary>
        internal PublishedListItemDto Copy()
        {
            return new PublishedListItemDto()
            {
                ListItemId = this.ListItemId,
                ListId = this.ListId,
                Description = this.Description,
                Action = this.Action == null ? null : this.Action.Copy(),
                Sku = this.Sku,
                Gtin = this.Gtin,
                StoreNumber = this.StoreNumber,
                Boh = this.Boh,
                BohUom = this.BohUom,
                Rss = this.Rss,
                ActivationStatus = this.ActivationStatus,
                ActivationReason = this.ActivationReason,
                Size = this.Size,
                IsCompleted = this.IsCompleted,
                LastUpdated = this.LastUpdated,
                LastUpdateBy = this.LastUpdateBy,
                SubDept = this.SubDept,
                RssSeq = this.RssSeq,
                RetailPriceType = this.RetailPriceType,
                Quantity = this.Quantity,
                Locations = this.Locations == null ? null : this.CopyLocations(),
                DisplayLocations = this.DisplayLocations == null ? null : this.CopyDisplayLocations(),
                FillType = this.FillType,
                Notes = this.Notes,
                CompletedType = this.CompletedType,
                CasePack = this.CasePack,
                Sos = this.Sos,
                SmallImageUrl = this.SmallImageUrl,
                CreatedTimestamp = this.CreatedTimestamp,
                CompletedTimestamp = this.CompletedTimestamp,
                LastReported = this.LastReported,
                ReportedSource = this.ReportedSource,
                BohInitial = this.BohInitial,
                UnitsSold = this.UnitsSold,
                StockedUnits = this.StockedUnits,
                BohIncreased = this.BohIncreased,
                InboundQuantity = this.InboundQuantity,
                InboundTimestamp = this.InboundTimestamp,
                CopsId = this.CopsId,
                IsDeleted = this.IsDeleted,
                UnfoundListId = this.UnfoundListId,
                Warehouse = this.Warehouse,
                WarehouseFilter = this.WarehouseFilter
            };
        }

        private IEnumerable<RssDto> CopyLocations()
        {
            if (this.Locations == null)
                return null;

            RssDto item = null;
            var result = new List<RssDto>();

            foreach (var location in this.Locations)
            {
                item = location.Copy();
                result.Add(item);
            }

            return result;
        }

        private IEnumerable<DisplayAdWeekDto> CopyDisplayLocations()
        {
            if (this.DisplayLocations == null)
                return null;

            DisplayAdWeekDto item = null;
            var result = new List<DisplayAdWeekDto>();

            foreach (var location in this.DisplayLocations)
            {
                item = location.Copy();
                result.Add(item);
            }

            return result;
        }

        /// <summary>
        /// Only hotlist items that have a WarehouseFilter can match. Each warehouse string is
        /// checked case-insensitively to see if it contains the filter text.
        /// </summary>
        public bool ContainsFilterWarehouses(List<string> warehouses)
        {
            if (warehouses is null || warehouses.Count < 1)
                return false;

            if (!IsAddedFromHotList)
                return false;

            if (string.IsNullOrWhiteSpace(WarehouseFilter))
                return false;

            return warehouses.Any(whseNum => whseNum.Contains(WarehouseFilter, StringComparison.OrdinalIgnoreCase));
        }
    }
}
