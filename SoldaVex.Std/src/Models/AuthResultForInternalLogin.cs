/*
 * Deserializes an OAuth-style token response: the access token, its type and its lifetime from
 * expires_in.
 */
using Newtonsoft.Json;

namespace SoldaVex.Std.Models
{
	public class AuthResultForInternalLogin
	{
		[JsonProperty(PropertyName = "access_token")]
		public string AccessToken { get; set; }

		[JsonProperty(PropertyName = "token_type")]
		public string AccessTokenType { get; set; }

		[JsonProperty(PropertyName = "expires_in")]
		public int ExpiresIn { get; set; }
	}

}
