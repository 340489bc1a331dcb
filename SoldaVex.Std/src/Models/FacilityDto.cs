/*
 * Maps facility JSON onto renamed properties and derives two display strings that JsonIgnore keeps
 * out of JSON.
 */
using Newtonsoft.Json;

namespace SoldaVex.Std.Models
{
    public class FacilityDto
    {
        [JsonProperty("number")]
        public int Id { get; set; }

        [JsonProperty("district")]
        public short District { get; set; }

        [JsonProperty("shoppingCenter")]
        public string Name { get; set; }

        [JsonProperty("boh")]
        public decimal? Boh { get; set; }

        [JsonIgnore]
        public string DisplayName => $"{Id} {Name}";

        /// <summary>
        /// Shows up to four decimals with trailing zeros dropped, so 12.50 gives "12.5" and 1.23456
        /// gives "1.2346"; null gives "--".
        /// </summary>
        [JsonIgnore]
        public string BohDisplay => (Boh.HasValue) ? $"{Boh.Value:0.####}" : "--";
    }
}
