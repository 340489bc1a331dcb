/*
 * Holds one published list as exchanged through JSON and derives the text a list view shows from
 * it. The settable properties carry the serialized data, while the JsonIgnore properties are
 * recomputed on every read. IsOmniList chooses between description-based and action-title-based
 * wording, and ActionNoteDetails feeds Line3Display and HasNotes. Copy builds a new instance whose
 * note and item collections are rebuilt element by element with each element's own Copy.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Newtonsoft.Json;
using SoldaVex.Std.Helpers;

namespace SoldaVex.Std.Models
{
    public class PublishedListDto
    {
        /// <summary>
        /// Fallback label for omni lists with no Description, and the Description prefix that
        /// Line2Display maps to Replenish.
        /// </summary>
        internal const string AUTOLIST_DESC = "Autolist";

        internal const string HOTITEMS_DESC = "Hot Items";

        internal const string UNFOUND_DESC = "Unfound";

        internal const string WAREHOUSE_ABBR = "WHSE";

        /// <summary>
        /// Creator name that Line2Display never shows as is; it shows a label chosen from the
        /// Description prefix instead.
        /// </summary>
        internal const string PROCESS_USER = "S0ITMOXX";

        internal const string REPLENISH = "Replenish";

        internal const string SHOPPER_REPORTED = "Shopper Reported";

        public string ListId { get; set; }
        public string Description { get; set; }
        public int StoreNumber { get; set; }
        public bool IsCompleted { get; set; }
        public string CreatedBy { get; set; }
        public string CreatedByFullName { get; set; }
        public ICollection<ActionNoteDto> ActionNotes { get; set; }
        public string OriginalListId { get; set; }
        public DateTime? CreatedTimestamp { get; set; }
        public DateTime? LastUpdated { get; set; }
        public string LastUpdatedBy { get; set; }
        public DateTime? CompletedTimestamp { get; set; }
        public DateTime? LastRefreshed { get; set; }
        public ICollection<PublishedListItemDto> PublishedListItems { get; set; }
        public string ActionTitle { get; set; }
        public byte? ListType { get; set; }
        public string UnfoundId { get; set; }
        [JsonIgnore]
        public bool IsOmniList
        {
            get
            {
                // An unset ListType is never an omni list; otherwise it must equal one of the two
                // out-of-stock list types from Settings.
                if (!ListType.HasValue)
                {
                    return false;
                }

                return ListType.Value == Settings.PublishLists_ListType.OUT_OF_STOCK_TODAY ||
                       ListType.Value == Settings.PublishLists_ListType.OUT_OF_STOCK_PREVIOUS;
            }
        }
        [JsonIgnore]
        public bool IsUnfound
        {
            get
            {
                return !string.IsNullOrEmpty(UnfoundId);
            }
        }
        [JsonIgnore]
        public string Line1Display
        {
            get
            {
                DateTime? createdTimestamp = null;
                if (CreatedTimestamp.HasValue)
                {
                    // Converts the stored time to the local time zone before it is formatted
                    // below.
                    createdTimestamp = TimeZoneInfo.ConvertTime(CreatedTimestamp.Value,
                        TimeZoneInfo.Local);
                }

                // Omni lists show only Description, or Autolist when Description is null, with no
                // time.
                if (IsOmniList)
                {
                    return this.Description ?? AUTOLIST_DESC;
                }

                string tempActionTitle = string.Empty;

                // Without an action title, the trimmed text after the last dash in Description is
                // used; for example "Store 12 - Produce" gives "Produce", and a Description with
                // no dash is used whole.
                if (string.IsNullOrWhiteSpace(ActionTitle))
                {
                    tempActionTitle = Description?.Split('-').Last().Trim();
                }
                else
                {
                    tempActionTitle = ActionTitle;
                }

                if (createdTimestamp.HasValue)
                {
                    // hh:mm tt gives a 12-hour time with AM or PM, for example "Produce - 03:15
                    // PM".
                    return $"{tempActionTitle} - {createdTimestamp:hh:mm tt}";
                }

                return tempActionTitle ?? "";
            }
        }
        [JsonIgnore]
        public string Line2Display
        {
            get
            {
                // A null or empty creator name means no second line.
                if (string.IsNullOrEmpty(CreatedByFullName))
                {
                    return null;
                }

                switch (CreatedByFullName)
                {
                    // For the process user the label depends on the Description prefix: Autolist
                    // gives Replenish, Unfound gives Shopper Reported, and any other or missing
                    // Description falls through to null.
                    case PROCESS_USER:
                        if (!string.IsNullOrEmpty(Description))
                        {
                            if (Description.StartsWith(AUTOLIST_DESC))
                            {
                                return REPLENISH;
                            }
                            if (Description.StartsWith(UNFOUND_DESC))
                            {
                                return SHOPPER_REPORTED;
                            }
                        }

                        break;
                    default:
                        return CreatedByFullName;
                }

                return null;
            }
        }
        [JsonIgnore]
        public string Line3Display
        {
            get
            {
                // Read once into a local because ActionNoteDetails rescans the notes on each
                // access.
                string actionNoteDetails = ActionNoteDetails;
                if (string.IsNullOrWhiteSpace(actionNoteDetails))
                {
                    return string.Empty;
                }

                return $"Notes: {actionNoteDetails}";
            }
        }

        [JsonIgnore]
        public string Line4Display
        {
            get
            {
                // Shown only when the list is completed and has a completion time; a completed
                // list without a timestamp shows an empty line.
                if (this.IsCompleted)
                {
                    if (CompletedTimestamp.HasValue)
                    {
                        return $"Completed On: {Settings.GetLocalDateTime(CompletedTimestamp.Value):MM/dd/yyyy hh:mm tt}";
                    }
                }

                return string.Empty;
            }
        }

        [JsonIgnore]
        public string PublishedListName
        {
            get
            {
                DateTime? createdTimestamp = null;
                if (CreatedTimestamp.HasValue)
                {
                    createdTimestamp = TimeZoneInfo.ConvertTime(CreatedTimestamp.Value,
                        TimeZoneInfo.Local);
                }
                // Omni lists are named by Description or Autolist with the date only, while other
                // lists get the action title with both date and time.
                if (IsOmniList)
                {
                    if (createdTimestamp.HasValue)
                    {
                        return $"{Description ?? AUTOLIST_DESC} - {createdTimestamp:MM/dd/yyyy}";
                    }

                    return Description ?? AUTOLIST_DESC ?? "";
                }

                string tempActionTitle = string.Empty;

                // Same title choice as Line1Display, but the suffix below adds MM/dd/yyyy before
                // the 12-hour time.
                if (string.IsNullOrWhiteSpace(ActionTitle))
                {
                    tempActionTitle = Description?.Split('-').Last().Trim();
                }
                else
                {
                    tempActionTitle = ActionTitle;
                }

                if (createdTimestamp.HasValue)
                {

                    return $"{tempActionTitle} - {createdTimestamp:MM/dd/yyyy hh:mm tt}";
                }

                return tempActionTitle ?? "";
            }
        }
        [JsonIgnore]
        public string DescriptionDisplay
        {
            get
            {
                DateTime? createdTimestamp = null;
                if (CreatedTimestamp.HasValue)
                {
                    createdTimestamp = TimeZoneInfo.ConvertTime(CreatedTimestamp.Value,
                        TimeZoneInfo.Local);
                }
                if (IsOmniList)
                {
                    if (createdTimestamp.HasValue)
                    {
                        return $"{Description ?? AUTOLIST_DESC} - {createdTimestamp:MM/dd/yyyy hh:mm tt}";
                    }

                    return Description ?? AUTOLIST_DESC ?? "";
                }

                // Unlike PublishedListName, non-omni lists here use the whole Description rather
                // than the action title.
                if (createdTimestamp.HasValue)
                {
                    return $"{Description} - {createdTimestamp:MM/dd/yyyy hh:mm tt}";
                }

                return Description ?? "";

            }
        }
        [JsonIgnore]
        public string ActionNoteDetails
        {
            get
            {
                // OfType skips null entries, and only the first note in collection order whose
                // text is not blank is returned; no such note gives an empty string.
                if (ActionNotes != null && ActionNotes.Any())
                {
                    var actionNote = ActionNotes
                        .OfType<ActionNoteDto>()
                        .Where(o => !string.IsNullOrWhiteSpace(o.Notes)).FirstOrDefault();

                    if (actionNote != null)
                    {
                        if (actionNote.Notes != null)
                        {
                            return actionNote.Notes;
                        }

                        return string.Empty;
                    }
                }

                return string.Empty;
            }
        }
        [JsonIgnore]
        public bool HasNotes
        {
            get
            {
                // True only when some note has non-whitespace text, the same condition under which
                // Line3Display is non-empty.
                return !string.IsNullOrWhiteSpace(ActionNoteDetails);
            }
        }
        private ICollection<ActionNoteDto> CopyActionNotes()
        {
            if (this.ActionNotes == null)
            {
                return null;
            }
            ActionNoteDto actionNote = null;
            var actionNotes = new Collection<ActionNoteDto>();

            // Each note is copied by its own Copy into a new Collection, so the copy does not
            // share the collection object with this list.
            foreach (var source in this.ActionNotes)
            {
                actionNote = source.Copy();
                actionNotes.Add(actionNote);
            }

            return actionNotes;
        }

        private ICollection<PublishedListItemDto> CopyPublishedListItems()
        {
            if (this.PublishedListItems == null)
            {
                return null;
            }
            PublishedListItemDto item = null;
            var items = new Collection<PublishedListItemDto>();

            foreach (var source in this.PublishedListItems)
            {
                // Stamps this list's UnfoundId onto each source item before copying it, so the
                // original items are modified, not only read.
                source.UnfoundListId = this.UnfoundId;
                item = source.Copy();
                items.Add(item);
            }

            return items;
        }
        /// <summary>
        /// Scalar values are assigned directly; a null ActionNotes or PublishedListItems stays null
        /// in the copy, and non-null ones are rebuilt by the helpers above.
        /// </summary>
        internal PublishedListDto Copy()
        {
            return new PublishedListDto
            {
                ListId = this.ListId,
                Description = this.Description,
                StoreNumber = this.StoreNumber,
                IsCompleted = this.IsCompleted,
                CreatedBy = this.CreatedBy,
                CreatedByFullName = this.CreatedByFullName,
                ActionNotes = this.ActionNotes == null ? null : this.CopyActionNotes(),
                OriginalListId = this.OriginalListId,
                CreatedTimestamp = this.CreatedTimestamp,
                LastUpdated = this.LastUpdated,
                LastUpdatedBy = this.LastUpdatedBy,
                CompletedTimestamp = this.CompletedTimestamp,
                LastRefreshed = this.LastRefreshed,
                ActionTitle = this.ActionTitle,
                ListType = this.ListType,
                UnfoundId = this.UnfoundId,
                PublishedListItems = this.PublishedListItems == null ? null : this.CopyPublishedListItems(),
            };
        }
    }
}
