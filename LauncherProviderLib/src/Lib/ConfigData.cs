/*
 * Holds configuration parsed from JSON: a version string plus three string-to-string maps, with a
 * lookup that reads only the extended attributes map.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LauncherProviderLib.Lib
{
    public class ConfigData
    {
        [JsonProperty("configVersion")]
        public string ConfigVersion { get; set; }

        [JsonProperty("settings")]
        public Dictionary<string, string> Settings { get; set; }

        [JsonProperty("theme")]
        public Dictionary<string, string> Theme { get; set; }

        [JsonProperty("extendedAttributes")]
        public Dictionary<string, string> ExtendedAttributes { get; set; }

        /// <summary>
        /// Returns the value stored under key, or an empty string when the extended attributes map
        /// was absent from the JSON or lacks the key.
        /// </summary>
        public string GetAttribute(string key)
        {
            if (ExtendedAttributes != null)
            {
                string value = "";
                bool found = ExtendedAttributes.TryGetValue(key, out value);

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
