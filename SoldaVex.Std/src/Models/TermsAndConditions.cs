/*
 * Terms text read from JSON, where the id arrives under the "_id" key.
 */
using Newtonsoft.Json;

namespace SoldaVex.Std.Models
{
    public class TermsAndConditions
    {
        [JsonProperty(PropertyName = "_id")]
        public string Id { get; set; }
        [JsonProperty(PropertyName = "terms")]
        public string Terms { get; set; }
    }
}
