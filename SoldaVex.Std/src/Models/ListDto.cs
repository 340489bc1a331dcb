/*
 * Defines the transfer objects for saved item lists. A ListDto carries list metadata, its
 * ListItemDto entries and its ActionNoteDto notes, and each entry may refer to an ActionDto. JSON
 * binds the plain properties, while [JsonIgnore] members build display text and a sort key from
 * them on each read. DisplayField4 and DisplayField5 set their visibility flags as a side effect,
 * so those flags mean something only after the matching field has been read.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace SoldaVex.Std.Models
{
    public class ActionDto
    {
        [JsonProperty("actionId")]
        public string Id { get; set; }

        public string Title { get; set; }

        public bool SystemDefined { get; set; }

        public string UserId { get; set; }

        public bool? IsDefault { get; set; }

        public bool IsQuantityRequired { get; set; }

        public byte? ActionType { get; set; }

        /// <summary>
        /// Every field copied is a string or value type, so the new object can be changed without
        /// affecting the source.
        /// </summary>
        internal ActionDto Copy()
        {
            return new ActionDto()
            {
                Id = Id,
                Title = Title,
                SystemDefined = SystemDefined,
                UserId = UserId,
                IsDefault = IsDefault,
                IsQuantityRequired = IsQuantityRequired,
                ActionType = ActionType
            };
        }
    }

    public class ActionNoteDto
    {
        public string ActionId { get; set; }

        public string Notes { get; set; }

        internal ActionNoteDto Copy()
        {
            return new ActionNoteDto()
            {
                ActionId = ActionId,
                Notes = Notes
            };
        }
    }

    public class ListDto
    {
        public string ListId { get; set; }

        public string Description { get; set; }

        public int StoreNumber { get; set; }

        public ICollection<ActionNoteDto> ActionNotes { get; set; }

        public DateTime? CreatedTimestamp { get; set; }

        public DateTime? LastUpdated { get; set; }

        public string LastUpdatedBy { get; set; }

        public DateTime? LastRefreshed { get; set; }

        public string UserId { get; set; }

        public bool IsPublished { get; set; }

        public DateTime? PublishedTimestamp { get; set; }

        public string ListType { get; set; }

        public ICollection<ListItemDto> ListItems { get; set; }

        [JsonIgnore]
        public bool IsDefaultList { get { return ListType == "default" ? true : false; } set { ListType = value ? "default" : "personal"; } }

        /// <summary>
        /// Default lists show their last update time and other lists their creation time, each
        /// passed through Helpers.Settings.GetLocalDateTime before formatting.
        /// </summary>
        [JsonIgnore]
        public string Details => IsDefaultList ? string.Format("Updated On: {0:MM/dd/yyyy hh:mm tt}", Helpers.Settings.GetLocalDateTime(LastUpdated)) : string.Format("Saved On: {0:MM/dd/yyyy hh:mm tt}", Helpers.Settings.GetLocalDateTime(CreatedTimestamp));

        [JsonIgnore]
        public string ActionNoteDetails
        {
            get
            {
                if (ActionNotes != null && ActionNotes.Any())
                {
                    // Picks the first note with non-blank text and prefixes it with "Notes: "; any
                    // later notes are not shown.
                    var actionNote = ActionNotes.OfType<ActionNoteDto>().Where(o => !string.IsNullOrWhiteSpace(o.Notes)).FirstOrDefault();

                    if (actionNote != null)
                    {
                        if (!string.IsNullOrWhiteSpace(actionNote.Notes))
                        {
                            return "Notes: " + actionNote.Notes;
                        }
                    }

                    return string.Empty;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// True exactly when some action note has non-blank text.
        /// </summary>
        [JsonIgnore]
        public bool HasNotes => !string.IsNullOrWhiteSpace(ActionNoteDetails);

        [JsonIgnore]
        public bool ListExists => !string.IsNullOrWhiteSpace(ListId);
    }

    public class ListItemDto
    {
        public string ListItemId { get; set; }

        public string ListId { get; set; }

        public string Description { get; set; }

        public ActionDto Action { get; set; }

        public int Sku { get; set; }

        public string Gtin { get; set; }

        public int StoreNumber { get; set; }

        public decimal? Boh { get; set; }

        public string BohUom { get; set; }

        public string Rss { get; set; }

        public string ActivationStatus { get; set; }

        public string ActivationReason { get; set; }

        public string Size { get; set; }

        public DateTime? AddedToList { get; set; }

        public DateTime? LastUpdated { get; set; }

        public short? SubDept { get; set; }

        public int? RssSeq { get; set; }

        public string RetailPriceType { get; set; }

        public int? Quantity { get; set; }

        public IEnumerable<RssDto> Locations { get; set; }

        public IEnumerable<DisplayAdWeekDto> DisplayLocations { get; set; }

        public byte? FillType { get; set; }

        public string Notes { get; set; }

        public decimal? CasePack { get; set; }

        public string Sos { get; set; }

        [JsonIgnore]
        public string ActionId
        {
            get
            {
                if (Action != null)
                    return Action.Id;
                else
                    return null;
            }
            set
            {
                // Setting ActionId or ActionTitle creates an empty ActionDto when none exists, so
                // either setter can run first and both values land on the same object.
                if (Action == null)
                    Action = new ActionDto();

                Action.Id = value;
            }
        }

        [JsonIgnore]
        public string ActionTitle
        {
            get
            {
                if (Action != null)
                    return Action.Title;
                else
                    return null;
            }
            set
            {
                if (Action == null)
                    Action = new ActionDto();

                Action.Title = value;
            }
        }

        [JsonIgnore]
        public string DisplayField1 => string.Format("{0} - {1}", Sku, Description);

        [JsonIgnore]
        public string DisplayField2
        {
            get
            {
                // A blank or "UNKNOWN" reason is left out, giving "ACTIVE GTIN: 123" instead of
                // "INACTIVE - RECALL GTIN: 123".
                if (string.IsNullOrWhiteSpace(ActivationReason) || ActivationReason.ToUpper() == "UNKNOWN")
                {
                    return string.Format("{0} GTIN: {1}", ActivationStatus, Gtin);
                }

                return string.Format("{0} - {1} GTIN: {2}", ActivationStatus, ActivationReason, Gtin);
            }
        }

        /// <summary>
        /// A null Boh formats as nothing, leaving "QOH:" with no value after it.
        /// </summary>
        [JsonIgnore]
        public string DisplayField3 => string.Format("Added: {0:MM/dd/yyyy hh:mm tt} QOH:{1:0.####}", Helpers.Settings.GetLocalDateTime(AddedToList), Boh);

        [JsonIgnore]
        public bool IsDisplayField4Visible { get; set; }

        [JsonIgnore]
        public string DisplayField4
        {
            get
            {
                if(DisplayLocations == null || !DisplayLocations.Any())
                {
                    return string.Empty;
                }

                var today = DateTime.Now.Date;
                var list = new List<DisplayAdWeekDto>();

                foreach (var item in DisplayLocations)
                {
                    // Uses the same inclusive current-week filter as Item.DisplayLocations. The
                    // matching ads' description strings are joined with " | " without being split.
                    if (today >= item.AdWeekStartDate.Date && today <= item.AdWeekEndDate.Date)
                    {
                        list.Add(item);
                    }
                }

                // The getter only ever sets IsDisplayField4Visible to true, never back to false,
                // so the flag stays set even if a later read finds no current ad.
                if (list.Any())
                {
                    IsDisplayField4Visible = true;
                }

                return string.Join(" | ", list.Select(o => o.DisplayDescriptions));
            }
        }

        [JsonIgnore]
        public bool IsDisplayField5Visible { get; set; }

        [JsonIgnore]
        public string DisplayField5
        {
            get
            {
                // Reading this when a quantity exists sets IsDisplayField5Visible; for example,
                // Quantity 6 gives "Entered Quantity: 6".
                if (!Quantity.HasValue)
                {
                    return string.Empty;
                }

                IsDisplayField5Visible = true;
                return string.Format("Entered Quantity: {0}", Quantity);
            }
        }

        [JsonIgnore]
        public string DefaultAisle
        {
            get
            {
                var list = Locations;
                // The first location, if any, supplies the default aisle and side; a null list or
                // field yields an empty string.
                return list?.FirstOrDefault()?.Aisle ?? string.Empty;
            }
        }

        [JsonIgnore]
        public string DefaultSide
        {
            get
            {
                var list = Locations;
                return list?.FirstOrDefault()?.Side ?? string.Empty;
            }
        }

        [JsonIgnore]
        public int? DefaultRssSeq
        {
            get
            {
                var list = Locations;
                // Falls back to the item's own RssSeq when there are no locations or the first one
                // has no sequence.
                var seq = list?.FirstOrDefault()?.RssSeq;
                if (!seq.HasValue)
                {
                    return RssSeq;
                }

                return seq;
            }
        }

        [JsonIgnore]
        public string Sort
        {
            get
            {
                string aisle = DefaultAisle;
                string side = DefaultSide;
                string aislesort = string.Empty;

                // Items with neither an aisle nor a side get "Z" plus a right-aligned
                // sub-department in place of the aisle block, which groups them under "Z" by
                // sub-department.
                if (string.IsNullOrWhiteSpace(aisle) && string.IsNullOrWhiteSpace(side))
                {
                    aislesort = string.Format("{0,-3}{1,6}", "Z", SubDept);
                }
                else
                {
                    aislesort = string.Format("{0,-3}{1,-3}", aisle, side);
                }

                // Fixed-width columns make the key a plain string that orders by action title,
                // then aisle and side, then sequence and SKU. The numbers are right-aligned so
                // that string order follows numeric order for non-negative values. For example,
                // title "Pull", aisle "5", side "L", seq 12 and SKU 1234 give "PULL" padded to 20,
                // "5  L  ", then 12 and 1234 right-aligned in 10 and 20 characters, all
                // upper-cased.
                return string.Format("{0,-20}{1,-6}{2,10}{3,20}", ActionTitle, aislesort, DefaultRssSeq, Sku).ToUpper();
            }
        }

        /// <summary>
        /// Exact, case-sensitive match on the "AD" price type.
        /// </summary>
        [JsonIgnore]
        public bool IsOnAdvertisement => RetailPriceType == "AD" ? true : false;
    }
}
