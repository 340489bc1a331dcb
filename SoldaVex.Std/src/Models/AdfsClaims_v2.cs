/*
 * Maps the claims in a token's JSON payload onto properties through Newtonsoft attributes,
 * implementing IClaims. Group membership can arrive under "group", "roles" or "memberOf". All
 * three properties read and write the same Groups collection, so whichever of them appears last in
 * the JSON replaces the others. The roles and memberOf claims pass through RolesConverter, which
 * accepts either a single string or an array. Time claims such as iat, exp and auth_time are kept
 * as raw strings and are not parsed.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SoldaVex.Std.Models
{
    public class AdfsClaims_v2 : IClaims
    {
        [JsonProperty("aud")]
        public string Aud { get; set; }

        [JsonProperty("iss")]
        public string Iss { get; set; }

        [JsonProperty("iat")]
        public string Iat { get; set; }

        [JsonProperty("exp")]
        public string Exp { get; set; }

        [JsonProperty("upn")]
        public string Upn { get; set; }

        [JsonProperty("unique_name")]
        public string UserFullName { get; set; }

        [JsonProperty("given_name")]
        public string GivenName { get; set; }

        [JsonProperty("facilityNo")]
        public string FacilityNo { get; set; }

        [JsonProperty("jobClassId")]
        public string JobClassId { get; set; }

        [JsonProperty("winaccountname")]
        public string WinAccountName { get; set; }

        [JsonProperty("group")]
        public ICollection<string> Groups { get; set; }

        [JsonProperty("roles")]
        [JsonConverter(typeof(RolesConverter<string>))]
        public ICollection<string> Roles { get => Groups; set => Groups = value; }

        [JsonProperty("memberOf")]
        [JsonConverter(typeof(RolesConverter<string>))]
        public ICollection<string> MemberOf { get => Groups; set => Groups = value; }

        /// <summary>
        /// JsonIgnore takes precedence over the JsonProperty here, so groupsid is never read from
        /// or written to JSON.
        /// </summary>
        [JsonIgnore]
        [JsonProperty("groupsid")]
        [JsonConverter(typeof(RolesConverter<string>))]
        public ICollection<string> groupsid { get; set; }

        [JsonProperty("auth_time")]
        public string AuthTime { get; set; }

        [JsonProperty("authmethod")]
        public string AuthMethod { get; set; }

        [JsonProperty("ver")]
        public string Ver { get; set; }

        [JsonProperty("appid")]
        public string AppId { get; set; }
    }
}
