// Test support: the back-end replacement (stubs/ItemDetailServer) started once per test run, in process, on
// the proxy port and certificate path that the run's HTTPS_PROXY and SSL_CERT_FILE name (both must be set
// before the test process starts: the TLS trust store is read from the process environment).
using System;
using System.Net;
using System.Net.Http;
using ItemDetailServer;
using Newtonsoft.Json.Linq;

namespace SoldaVex.Tests.Server
{
    public static class TestServer
    {
        public const string ItemDetailApi = "https://itemdetail-prod.example/api/";

        static readonly Lazy<ItemDetailServerHost> host = new Lazy<ItemDetailServerHost>(() => ItemDetailServerHost.Start(ItemDetailServerOptions.FromEnvironment()));

        public static ItemDetailServerHost Host => host.Value;

        /// <summary>
        /// Claims of a store and corp user of store 101, as the sign-in stand-in's token carries them; each
        /// test names its own user, so what one test changes never shows in another.
        /// </summary>
        public static JObject Claims(string user, int expiresInSeconds = 3600)
        {
            var now = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            return new JObject
            {
                ["winaccountname"] = user,
                ["unique_name"] = "Test User " + user,
                ["upn"] = user + "@corp.example",
                ["facilityNo"] = "101",
                ["jobClassId"] = "SA01",
                ["groups"] = new JArray("AA_S0ITMOXX_APP_StoreUser_RO", "AA_S0ITMOXX_APP_CorpUser_RO"),
                ["iat"] = now,
                ["exp"] = now + expiresInSeconds,
            };
        }

        public static string TokenFor(string user)
        {
            return BearerUser.MakeToken(Claims(user));
        }

        public static string NewUser(string prefix)
        {
            return prefix + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        /// <summary>A client that goes the app's way: the default proxy (HTTPS_PROXY) and the system trust.</summary>
        public static HttpClient Client()
        {
            var started = Host;
            return new HttpClient(new HttpClientHandler { UseProxy = true, Proxy = WebRequest.DefaultWebProxy })
            {
                BaseAddress = new Uri(ItemDetailApi),
                Timeout = TimeSpan.FromSeconds(20),
            };
        }
    }
}
