/*
 * Holds session fields parsed from JSON, where extended attributes may arrive either as a
 * JSON-encoded string or as a ready map.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LauncherProviderLib.Lib
{
    public class SessionData
    {
        [JsonProperty("userId")]
        public string UserId { get; set; }

        [JsonProperty("userName")]
        public string UserName { get; set; }

        [JsonProperty("location")]
        public string Location { get; set; }

        [JsonProperty("groups")]
        public string Groups { get; set; }

        [JsonProperty("extendedAttributes")]
        public string ExtendedAttributes { get; set; }

        [JsonProperty("extendedAttributesMap")]
        public Dictionary<string, string> ExtendedAttributesMap { get; set; }
            
        public string GetAttribute(string key)
        {
            // When only the string form is present it is parsed once and cached in the map, so
            // later lookups skip parsing; a map supplied in the JSON takes precedence over the
            // string.
            if (ExtendedAttributes != null && ExtendedAttributesMap == null)
            {
                ExtendedAttributesMap = JsonConvert.DeserializeObject<Dictionary<string, string>>(ExtendedAttributes);
            }

            if (ExtendedAttributesMap != null)
            {
                string value = "";
                bool found = ExtendedAttributesMap.TryGetValue(key, out value);

                // A key absent from the map yields an empty string, the same result as having no
                // attributes at all.
                if (!found)
                {
                    return "";
                }

                return value;
            }

            return "";
        }
    }
}
