/*
 * Describes one shelf location of an item, including aisle, side, sequence and planogram
 * placement. The JSON-ignored properties build display strings from those values each time they
 * are read, except LocationName, which is set in code. Copy makes a member-by-member duplicate,
 * which PublishedListItemDto uses when it copies its locations.
 */
using Newtonsoft.Json;
using System;

namespace SoldaVex.Std.Models
{
    public class RssDto
    {
        #region Constructor

        public RssDto() { }

        #endregion

        #region Properties

        public int RssCode { get; set; }

        public string GondolaId { get; set; }

        public string Aisle { get; set; }

        public string Side { get; set; }

        public string RssDesc { get; set; }

        public int RssSeq { get; set; }

        public bool IsManualPog { get; set; }

        public int Shelf { get; set; }

        public int Position { get; set; }

        public int Facings { get; set; }

        public int ShelfCapacity { get; set; }

        public decimal PogLength { get; set; }

        [JsonIgnore]
        public string LocationName { get; set; }

        #endregion

        #region Read Only Properties

        [JsonIgnore]
        public bool IsPogInfoAvailable
        {
            get
            {
                // When all three are zero there is no planogram data; any one nonzero value, such
                // as Shelf 2 with the others 0, counts as available.
                if (this.Shelf == 0 && this.Position == 0 && this.Facings == 0)
                {
                    return false;
                }
                return true;
            }
        }

        [JsonIgnore]
        public string PogInfo
        {
            get
            {

                if (this.IsPogInfoAvailable)
                {
                    // Shelf 2, Position 5, Facings 3 gives "Shelf: 2; Position: 5; Facings: 3".
                    return string.Format("Shelf: {0}; Position: {1}; Facings: {2}", 
                        this.Shelf, this.Position, this.Facings);
                }
                else
                {
                    return "Planogram not available";
                }
            }
        }

        [JsonIgnore]
        public string RssInfo
        {
            get
            {
                // Without a description the result is empty, even if a code and length are set.
                if (string.IsNullOrWhiteSpace(RssDesc))
                {
                    return string.Empty;
                }

                string length = string.Empty;

                if (PogLength > 0)
                {
                    // PogLength 4.5 gives "4.5FT"; a zero or negative length is left out.
                    length = (PogLength).ToString("0.##") + "FT";
                }

                if (RssCode > 0)
                {
                    // Code 12, description "Dairy", length 4 gives "12-Dairy 4FT"; with no length
                    // the string ends in a space.
                    return string.Format("{0}-{1} {2}", RssCode, RssDesc, length);
                }

                // Without a positive code, only the description and length are joined, for example
                // "Dairy 4FT".
                return RssDesc + " " + length;
            }
        }

        [JsonIgnore]
        public string AisleInfo
        {
            get
            {
                // Reading this property rewrites Side itself: "l" or "L" becomes "Left", and "r"
                // or "R" becomes "Right". Other values are left as they are. The rewritten value
                // is what later reads of Side and Copy see.
                if (!string.IsNullOrWhiteSpace(Side))
                {
                    if (Side.ToUpper() == "L")
                        Side = "Left";

                    if (Side.ToUpper() == "R")
                        Side = "Right";
                }

                // Aisle "7" with side "L" gives "7 Left".
                return string.Format("{0} {1}", Aisle, Side);
            }
        }

        #endregion

        /// <summary>
        /// Copies all 13 properties; each is a value type or a string, so the duplicate shares no
        /// mutable state with the source.
        /// </summary>
        internal RssDto Copy()
        {
            return new RssDto()
            {
                RssCode = this.RssCode,
                GondolaId = this.GondolaId,
                Aisle = this.Aisle,
                Side = this.Side,
                RssDesc = this.RssDesc,
                RssSeq = this.RssSeq,
                IsManualPog = this.IsManualPog,
                Shelf = this.Shelf,
                Position = this.Position,
                Facings = this.Facings,
                ShelfCapacity = this.ShelfCapacity,
                PogLength = this.PogLength,
                LocationName = this.LocationName
            };
        }
    }
}
