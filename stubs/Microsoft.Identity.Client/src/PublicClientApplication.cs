// Stand-in for MSAL's PublicClientApplication: keeps the signed-in accounts in memory (per client id, for the
// life of the process) and issues unsigned JWT-shaped access tokens that carry the account's claims.
using System;
using System.Buffers.Text;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading.Tasks;
using Android.Host;

namespace Microsoft.Identity.Client
{
    public sealed class PublicClientApplication : IPublicClientApplication
    {
        /// <summary>The environment variable that names the claims file of the account to sign in.</summary>
        public const string AccountVariable = "SOLDAVEX_ACCOUNT";

        private static readonly Dictionary<string, List<Account>> Caches = new Dictionary<string, List<Account>>();
        private static string _signInAccount;

        internal PublicClientApplication(string clientId)
        {
            ClientId = clientId;
        }

        /// <summary>
        /// The account the next interactive sign-in signs in: a claims file path, or the claims JSON itself.
        /// Unset, it is the value of SOLDAVEX_ACCOUNT; null or blank means no account, and the sign-in is
        /// cancelled. Set it to "" to cancel although the variable is set, or to null to use the variable again.
        /// </summary>
        public static string SignInAccount
        {
            get => _signInAccount ?? Environment.GetEnvironmentVariable(AccountVariable);
            set => _signInAccount = value;
        }

        internal string ClientId { get; }

        private List<Account> Cache
        {
            get
            {
                var key = ClientId ?? string.Empty;
                if (!Caches.TryGetValue(key, out var cache))
                {
                    cache = new List<Account>();
                    Caches[key] = cache;
                }

                return cache;
            }
        }

        public Task<IEnumerable<IAccount>> GetAccountsAsync()
        {
            lock (Caches)
            {
                return Task.FromResult<IEnumerable<IAccount>>(Cache.ToList());
            }
        }

        /// <summary>
        /// Scopes are ignored, and each silent call issues a new token for any cached account,
        /// whereas MSAL returns a still-valid cached token or redeems a refresh token.
        /// </summary>
        public AcquireTokenSilentParameterBuilder AcquireTokenSilent(IEnumerable<string> scopes, IAccount account)
        {
            return new AcquireTokenSilentParameterBuilder(this, scopes, account);
        }

        public AcquireTokenInteractiveParameterBuilder AcquireTokenInteractive(IEnumerable<string> scopes)
        {
            return new AcquireTokenInteractiveParameterBuilder(this, scopes);
        }

        public Task RemoveAsync(IAccount account)
        {
            lock (Caches)
            {
                Cache.RemoveAll(a => a == account || (account != null && SameUser(a.Username, account.Username)));
            }

            HostDevice.WriteLog("I", "MSAL", $"Removed account {account?.Username}");
            return Task.CompletedTask;
        }

        internal AuthenticationResult AcquireSilent(IAccount account)
        {
            if (account == null)
            {
                throw new MsalUiRequiredException(MsalError.UserNullError, "No account was passed to AcquireTokenSilent.");
            }

            Account cached;
            lock (Caches)
            {
                cached = Cache.FirstOrDefault(a => SameUser(a.Username, account.Username));
            }

            if (cached == null)
            {
                throw new MsalUiRequiredException(MsalError.NoTokensFoundError, $"No token is cached for {account.Username}.");
            }

            HostDevice.WriteLog("I", "MSAL", $"Silent token for {cached.Username}");
            return IssueToken(cached);
        }

        /// <summary>
        /// No sign-in page is shown, as it would be in MSAL: the account comes from SignInAccount,
        /// and the web view choice and the parent appear only in the log message.
        /// </summary>
        internal AuthenticationResult SignInInteractive(bool embeddedWebView, object parent)
        {
            var source = SignInAccount;
            if (string.IsNullOrWhiteSpace(source))
            {
                HostDevice.WriteLog("I", "MSAL", "Interactive sign-in cancelled: no account supplied");
                throw new MsalClientException(MsalError.AuthenticationCanceledError, "User canceled authentication.");
            }

            var json = source.TrimStart().StartsWith("{", StringComparison.Ordinal) ? source : File.ReadAllText(source);
            var claims = JsonNode.Parse(json).AsObject();
            var username = new[] { "upn", "preferred_username", "unique_name", "winaccountname" }
                .Select(name => claims[name] is JsonValue value && value.TryGetValue(out string text) ? text : null)
                .FirstOrDefault(text => !string.IsNullOrWhiteSpace(text)) ?? string.Empty;

            Account account;
            lock (Caches)
            {
                account = Cache.FirstOrDefault(a => SameUser(a.Username, username));
                if (account == null)
                {
                    account = new Account(username, claims);
                    Cache.Add(account);
                }
                else
                {
                    account.Claims = claims;
                }
            }

            var view = embeddedWebView ? "embedded web view" : "system browser";
            HostDevice.WriteLog("I", "MSAL", $"Interactive sign-in ({view}, parent {parent?.GetType().Name ?? "none"}) as {username}");
            return IssueToken(account);
        }

        /// <summary>
        /// An unsigned JWT: base64url({"alg":"none","typ":"JWT"}) "." base64url(claims with iat and exp = now + 1 hour) ".".
        /// </summary>
        private static AuthenticationResult IssueToken(Account account)
        {
            var now = DateTimeOffset.UtcNow;
            var expiresOn = now.AddHours(1);

            JsonObject payload;
            lock (Caches)
            {
                payload = account.Claims.DeepClone().AsObject();
            }

            payload["iat"] = now.ToUnixTimeSeconds();
            payload["exp"] = expiresOn.ToUnixTimeSeconds();

            // The header names no algorithm and the third part is empty, so this token carries no
            // signature, unlike the tokens MSAL receives from the identity provider.
            var header = "{\"alg\":\"none\",\"typ\":\"JWT\"}";
            var token = Base64Url.EncodeToString(Encoding.UTF8.GetBytes(header)) + "."
                + Base64Url.EncodeToString(Encoding.UTF8.GetBytes(payload.ToJsonString())) + ".";

            return new AuthenticationResult(token);
        }

        private static bool SameUser(string left, string right)
        {
            return string.Equals(left, right, StringComparison.OrdinalIgnoreCase);
        }
    }
}
