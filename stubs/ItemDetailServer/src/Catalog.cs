// Replacement for the app's back-end server: the seed data (data.json beside the server, copied to the output
// as ItemDetailServer.data.json) and the item catalogue built from it. Dates in the file are written relative
// to today ("today", "today+1", "today-7 06:00": local time, 12:00 when no time is given) and become UTC times
// when the file is read.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoldaVex.Std.Models;

namespace ItemDetailServer
{
    public sealed class SeedUser
    {
        public string WinAccountName { get; set; }
        public string AcceptedTermsVersion { get; set; }
        public List<int> CustomStores { get; set; } = new List<int>();
    }

    public sealed class CatalogItem
    {
        [JsonProperty("_id")]
        public int Id { get; set; }
        public long? PrimaryGtin { get; set; }
        public List<GtinDto> Gtins { get; set; } = new List<GtinDto>();
        public string Description { get; set; }
        public string Size { get; set; }
        public string Fam { get; set; }
        public string TrackInventory { get; set; }
        public short? SubDept { get; set; }
        public string SmallImageUrl { get; set; }
        public string LargeImageUrl { get; set; }
        public bool IsHazardous { get; set; }

        /// <summary>Search title; the description when not given.</summary>
        public string Title { get; set; }

        /// <summary>Search category path, such as "Dairy/Milk".</summary>
        public string Taxonomy { get; set; }

        /// <summary>The per-store record every store starts from.</summary>
        [JsonProperty("store")]
        public JObject StoreDefaults { get; set; }

        /// <summary>What differs per store number.</summary>
        [JsonProperty("stores")]
        public Dictionary<string, JObject> StoreOverrides { get; set; } = new Dictionary<string, JObject>();

        public string SearchTitle => string.IsNullOrWhiteSpace(Title) ? Description : Title;
    }

    public sealed class SeedData
    {
        public List<string> Hosts { get; set; }
        public Dictionary<string, string> MinAppVersion { get; set; } = new Dictionary<string, string>();
        public JObject Config { get; set; }
        public Dictionary<string, string> ConfigValues { get; set; } = new Dictionary<string, string>();
        public TermsAndConditions Terms { get; set; }
        public List<SeedUser> Users { get; set; } = new List<SeedUser>();
        public List<FacilityDto> Facilities { get; set; } = new List<FacilityDto>();
        public List<SubdepartmentDto> Subdepartments { get; set; } = new List<SubdepartmentDto>();
        public List<ActionDto> Actions { get; set; } = new List<ActionDto>();
        public List<CatalogItem> Items { get; set; } = new List<CatalogItem>();
        public List<PublishedListDto> PublishedLists { get; set; } = new List<PublishedListDto>();

        static readonly Regex RelativeDate = new Regex(@"^today(?<days>[+-]\d+)?(?: (?<h>\d\d):(?<m>\d\d))?$");

        public static string DefaultPath => Path.Combine(AppContext.BaseDirectory, "ItemDetailServer.data.json");

        public static SeedData Load(string path)
        {
            var root = JsonConvert.DeserializeObject<JToken>(File.ReadAllText(path), new JsonSerializerSettings { DateParseHandling = DateParseHandling.None });
            ResolveDates(root);
            return root.ToObject<SeedData>();
        }

        static void ResolveDates(JToken token)
        {
            if (token is JValue value && value.Type == JTokenType.String)
            {
                var match = RelativeDate.Match((string)value.Value);
                if (match.Success)
                {
                    var days = match.Groups["days"].Success ? int.Parse(match.Groups["days"].Value, CultureInfo.InvariantCulture) : 0;
                    var hours = match.Groups["h"].Success ? int.Parse(match.Groups["h"].Value) : 12;
                    var minutes = match.Groups["m"].Success ? int.Parse(match.Groups["m"].Value) : 0;
                    var local = DateTime.Today.AddDays(days).AddHours(hours).AddMinutes(minutes);
                    value.Value = local.ToUniversalTime().ToString("yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture);
                }
                return;
            }
            foreach (var child in token.Children())
            {
                ResolveDates(child);
            }
        }
    }
}
