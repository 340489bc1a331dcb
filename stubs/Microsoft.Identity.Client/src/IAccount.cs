// Stand-in for MSAL's IAccount: a signed-in account held in the client's cache.
using System.Text.Json.Nodes;

namespace Microsoft.Identity.Client
{
    public interface IAccount
    {
        string Username { get; }
    }

    internal sealed class Account : IAccount
    {
        public Account(string username, JsonObject claims)
        {
            Username = username;
            Claims = claims;
        }

        public string Username { get; }

        /// <summary>The claims the account signed in with; each token carries them.</summary>
        public JsonObject Claims { get; set; }

        public override string ToString()
        {
            return $"Account username: {Username}";
        }
    }
}
