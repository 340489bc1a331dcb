/*
 * Holds one user's session as a model that Newtonsoft.Json maps to and from JSON. Most properties
 * read and write under the key named in their JsonProperty attribute, which often differs from the
 * C# name. Groups has no attribute, so its property name is its key. The two nullable dates are
 * left out of JSON altogether.
 */
using Newtonsoft.Json;
using System;

namespace Mitavel.Authentication.SingleSignOn.Models
{
    public class SessionData
    {
        /// <summary>
        /// The JSON key is samaccountname, not UserId. Renaming the property keeps payloads
        /// compatible, but changing the attribute text does not.
        /// </summary>
        [JsonProperty("samaccountname")]
        public string UserId { get; set; }
        [JsonProperty("userName")]
        public string UserName { get; set; }
        [JsonProperty("location")]
        public string Location { get; set; }
        /// <summary>
        /// Without an attribute, this property serializes under the key Groups.
        /// </summary>
        public string Groups { get; set; }
        [JsonProperty("scp")]
        public string Scp { get; set; }
        [JsonProperty("ver")]
        public string Ver { get; set; }
        [JsonProperty("apptype")]
        public string Apptype { get; set; }
        [JsonProperty("Storenumber")]
        public string Storenumber { get; set; }
        [JsonProperty("Lifecycle")]
        public string Lifecycle { get; set; }
        [JsonProperty("iss")]
        public string Iss { get; set; }
        [JsonProperty("winaccountname")]
        public string Winaccountname { get; set; }
        [JsonProperty("accessToken")]
        public string AccessToken { get; set; }
        [JsonProperty("aud")]
        public string Aud { get; set; }
        [JsonProperty("upn")]
        public string Upn { get; set; }
        [JsonProperty("Department")]
        public string Department { get; set; }
        [JsonProperty("commonname")]
        public string Commonname { get; set; }
        [JsonProperty("appid")]
        public string Appid { get; set; }
        /// <summary>
        /// Unlike Exp and Iat, which stay strings, this value is parsed into a non-nullable
        /// DateTime. A missing key leaves it at DateTime.MinValue.
        /// </summary>
        [JsonProperty("auth_time")]
        public DateTime AuthTime { get; set; }
        [JsonProperty("idToken")]
        public string IdToken { get; set; }
        [JsonProperty("authmethod")]
        public string Authmethod { get; set; }
        [JsonProperty("memberOf")]
        public string MemberOf { get; set; }
        [JsonProperty("exp")]
        public string Exp { get; set; }
        [JsonProperty("iat")]
        public string Iat { get; set; }
        [JsonProperty("refreshToken")]
        public string RefreshToken { get; set; }
        /// <summary>
        /// The key employeeId feeds a property with a different name, so trace payloads by the JSON
        /// key.
        /// </summary>
        [JsonProperty("employeeId")]
        public string MitavelEmployeeId { get; set; }
        [JsonProperty("jobClassId")]
        public string JobClassID { get; set; }
        [JsonProperty("facilityNo")]
        public string FacilityNo { get; set; }
        [JsonProperty("AltFacilityNo")]
        public string AltFacilityNo { get; set; }
        [JsonProperty("unique_name")]
        public string UniqueName { get; set; }
        /// <summary>
        /// Both dates are null after deserialization until code sets them, and they are never
        /// written out to JSON.
        /// </summary>
        [JsonIgnore]
        public DateTime? TokenIssuedDate { get; set; }
        [JsonIgnore]
        public DateTime? TokenExpirationDate { get; set; }
    }
}
