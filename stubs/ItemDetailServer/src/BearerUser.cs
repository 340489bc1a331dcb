// Replacement for the app's back-end server: the signed-in user, read from the bearer token's claims. The
// sign-in stand-in and the launcher session carry an unsigned JWT-shaped token (header.payload.signature,
// base64url JSON payload), so the payload is read without checking a signature.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ItemDetailServer
{
    public sealed class BearerUser
    {
        /// <summary>
        /// The claim names the app reads (Models/AdfsClaims_v2.cs), apart from the group lists.
        /// </summary>
        static readonly string[] ClaimNames =
        {
            "aud", "iss", "iat", "exp", "upn", "unique_name", "given_name", "facilityNo", "jobClassId",
            "winaccountname", "auth_time", "authmethod", "ver", "appid",
        };

        static readonly string[] GroupClaimNames = { "group", "groups", "roles", "memberOf" };

        BearerUser(JObject payload)
        {
            Payload = payload;
        }

        public JObject Payload { get; }

        public string WinAccountName => (string)Payload["winaccountname"];

        public string FullName => (string)Payload["unique_name"];

        /// <summary>Signed in, but only a member of one of the app's groups may use it (else 403).</summary>
        public bool IsAppUser => ToHomeClaims()["group"].Any(o => ((string)o).IndexOf("_APP_", StringComparison.OrdinalIgnoreCase) >= 0);

        /// <summary>
        /// Null when the header carries no bearer token, or a token that is malformed, has no
        /// winaccountname, or has expired.
        /// </summary>
        public static BearerUser FromAuthorization(string authorization, DateTimeOffset now)
        {
            if (string.IsNullOrWhiteSpace(authorization) || !authorization.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
            {
                return null;
            }
            var parts = authorization.Substring(7).Trim().Split('.');
            if (parts.Length != 3)
            {
                return null;
            }
            JObject payload;
            try
            {
                var json = Encoding.UTF8.GetString(FromBase64Url(parts[1]));
                payload = JsonConvert.DeserializeObject<JToken>(json, new JsonSerializerSettings { DateParseHandling = DateParseHandling.None }) as JObject;
            }
            catch (Exception)
            {
                return null;
            }
            if (payload == null || string.IsNullOrWhiteSpace((string)payload["winaccountname"]))
            {
                return null;
            }
            if (payload["exp"] != null)
            {
                if (!long.TryParse(payload["exp"].ToString(), out var exp) || DateTimeOffset.FromUnixTimeSeconds(exp) <= now)
                {
                    return null;
                }
            }
            return new BearerUser(payload);
        }

        /// <summary>
        /// The claims as the app's HomeDto reads them: the names of AdfsClaims_v2 as strings, and every
        /// group-like claim of the token joined into the one "group" array.
        /// </summary>
        public JObject ToHomeClaims()
        {
            var claims = new JObject();
            foreach (var name in ClaimNames)
            {
                var value = Payload[name];
                if (value != null && value.Type != JTokenType.Null)
                {
                    claims[name] = value.Type == JTokenType.String ? value : new JValue(value.ToString());
                }
            }
            var groups = new List<string>();
            foreach (var name in GroupClaimNames)
            {
                var value = Payload[name];
                if (value is JArray array)
                {
                    groups.AddRange(array.Select(o => o.ToString()));
                }
                else if (value != null && value.Type == JTokenType.String)
                {
                    groups.Add((string)value);
                }
            }
            claims["group"] = new JArray(groups.Distinct().ToArray());
            return claims;
        }

        public static string ToBase64Url(byte[] bytes)
        {
            return Convert.ToBase64String(bytes).TrimEnd('=').Replace('+', '-').Replace('/', '_');
        }

        static byte[] FromBase64Url(string text)
        {
            var s = text.Replace('-', '+').Replace('_', '/');
            switch (s.Length % 4)
            {
                case 2:
                    s += "==";
                    break;
                case 3:
                    s += "=";
                    break;
            }
            return Convert.FromBase64String(s);
        }

        /// <summary>
        /// Makes a token of the same shape from claims; for tests and for runs that supply a user.
        /// </summary>
        public static string MakeToken(JObject claims)
        {
            var header = ToBase64Url(Encoding.UTF8.GetBytes("{\"alg\":\"none\",\"typ\":\"JWT\"}"));
            var payload = ToBase64Url(Encoding.UTF8.GetBytes(claims.ToString(Formatting.None)));
            return header + "." + payload + ".";
        }
    }
}
