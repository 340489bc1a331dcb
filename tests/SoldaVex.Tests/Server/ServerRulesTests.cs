// The back-end replacement's rule the app's session rests on, over HTTPS through its proxy: who may call
// and from which app version.
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using ItemDetailServer;
using Newtonsoft.Json.Linq;

namespace SoldaVex.Tests.Server
{
    /// <summary>
    /// Only HTTP is used here, with no app, so the class stays out of the app collection.
    /// </summary>
    public class ServerRulesTests
    {
        [Fact]
        public async Task No_token_a_malformed_or_an_expired_one_gets_401_and_version_needs_none()
        {
            // A bare request with no Authorization header must be refused by home.
            var client = TestServer.Client();
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("home")).StatusCode);

            // Four bad bearers: one not token-shaped, one with three meaningless parts, one whose
            // claims have expired, and one whose only claim names no known account.
            foreach (var token in new[] { "not-a-token", "a.b.c", BearerUser.MakeToken(TestServer.Claims("late", -60)), BearerUser.MakeToken(new JObject { ["unique_name"] = "No Account" }) })
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "items/101/code/100001");
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                Assert.Equal(HttpStatusCode.Unauthorized, (await client.SendAsync(request)).StatusCode);
            }

            // Version needs no token; with no appVersion header it passes, an old version gets 409
            // Conflict, and the current one passes.
            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("version")).StatusCode);
            var old = new HttpRequestMessage(HttpMethod.Get, "version");
            old.Headers.Add("appVersion", "3.9.0");
            Assert.Equal(HttpStatusCode.Conflict, (await client.SendAsync(old)).StatusCode);
            var current = new HttpRequestMessage(HttpMethod.Get, "version");
            current.Headers.Add("appVersion", "4.15.0");
            Assert.Equal(HttpStatusCode.OK, (await client.SendAsync(current)).StatusCode);
        }
    }
}
