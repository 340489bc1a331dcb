// The back-end replacement's own rules, over HTTPS through its proxy: who may call, how it is reached, and
// that what the app changes shows in later answers (specs/backend.md §0.4, §1, §5).
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using ItemDetailServer;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SoldaVex.Std.Models;

namespace SoldaVex.Tests.Server
{
    public class ServerRulesTests
    {
        static HttpClient SignedIn(string user)
        {
            var client = TestServer.Client();
            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", TestServer.TokenFor(user));
            return client;
        }

        static async Task<T> Get<T>(HttpClient client, string path)
        {
            var response = await client.GetAsync(path);
            Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync());
        }

        static async Task<string> Send(HttpClient client, HttpMethod method, string path, object body = null)
        {
            var request = new HttpRequestMessage(method, path);
            if (body != null)
            {
                request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
            }
            var response = await client.SendAsync(request);
            Assert.True(response.IsSuccessStatusCode, method + " " + path + ": " + response.StatusCode);
            return await response.Content.ReadAsStringAsync();
        }

        [Fact]
        public async Task No_token_a_malformed_or_an_expired_one_gets_401_and_version_needs_none()
        {
            var client = TestServer.Client();
            Assert.Equal(HttpStatusCode.Unauthorized, (await client.GetAsync("home")).StatusCode);

            foreach (var token in new[] { "not-a-token", "a.b.c", BearerUser.MakeToken(TestServer.Claims("late", -60)), BearerUser.MakeToken(new JObject { ["unique_name"] = "No Account" }) })
            {
                var request = new HttpRequestMessage(HttpMethod.Get, "items/101/code/100001");
                request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token);
                Assert.Equal(HttpStatusCode.Unauthorized, (await client.SendAsync(request)).StatusCode);
            }

            Assert.Equal(HttpStatusCode.OK, (await client.GetAsync("version")).StatusCode);
            var old = new HttpRequestMessage(HttpMethod.Get, "version");
            old.Headers.Add("appVersion", "3.9.0");
            Assert.Equal(HttpStatusCode.Conflict, (await client.SendAsync(old)).StatusCode);
            var current = new HttpRequestMessage(HttpMethod.Get, "version");
            current.Headers.Add("appVersion", "4.15.0");
            Assert.Equal(HttpStatusCode.OK, (await client.SendAsync(current)).StatusCode);
        }

        [Fact]
        public async Task The_proxy_tunnels_only_to_the_apps_hosts()
        {
            using (var tcp = new TcpClient())
            {
                await tcp.ConnectAsync(IPAddress.Loopback, TestServer.Host.Port);
                var stream = tcp.GetStream();
                var connect = Encoding.ASCII.GetBytes("CONNECT www.example.org:443 HTTP/1.1\r\nHost: www.example.org:443\r\n\r\n");
                await stream.WriteAsync(connect, 0, connect.Length);
                var buffer = new byte[256];
                var read = await stream.ReadAsync(buffer, 0, buffer.Length);
                Assert.StartsWith("HTTP/1.1 403", Encoding.ASCII.GetString(buffer, 0, read));
            }

            foreach (var host in TestServer.Host.Backend.Data.Hosts)
            {
                var response = await TestServer.Client("https://" + host + "/").GetAsync("api/version");
                Assert.Equal(HttpStatusCode.OK, response.StatusCode);
            }
        }

        [Fact]
        public async Task Routes_ignore_case_and_store_numbers_may_have_leading_zeros()
        {
            var client = SignedIn(TestServer.NewUser("case"));

            var item = await Get<Item>(client, "ITEMS/0101/Code/100004");
            var none = await client.GetStringAsync("items/101/gtin/4006381333932");

            Assert.Equal(101, item.Store.Number);
            Assert.Equal(4006381333931, item.Gtins.First().Gtin);
            Assert.Equal("null", none);
        }

        [Theory]
        [InlineData("Ean13", "0041000000010", 100001)]
        [InlineData("Upca", "041000000010", 100001)]
        [InlineData("Interleaved2Of5", "10041000000017", 100001)]
        [InlineData("UpcE", "01234565", 100005)]
        [InlineData("Gs1Databar", "0110041000000017", 100001)]
        [InlineData("Code128", "100003", 100003)]
        [InlineData("MsiPlessey", "1000031", 100003)]
        [InlineData("", "212345004999", 12345)]
        public async Task A_scan_is_read_by_its_symbology(string symbology, string data, int sku)
        {
            var item = await Get<Item>(SignedIn(TestServer.NewUser("scan")), "items/101/" + symbology + "/" + data);

            Assert.Equal(sku, item.Id);
        }

        [Fact]
        public async Task Custom_stores_and_custom_actions_change_what_later_calls_return()
        {
            var client = SignedIn(TestServer.NewUser("own"));

            var added = JsonConvert.DeserializeObject<FacilityDto>(await Send(client, HttpMethod.Put, "home/user/customstores/add/201"));
            var unknown = await Send(client, HttpMethod.Put, "home/user/customstores/add/999");
            var stock = await Get<FacilityDto[]>(client, "items/customstores/100001");
            var removed = await Send(client, HttpMethod.Put, "home/user/customstores/delete/201");
            var after = await Get<FacilityDto[]>(client, "home/user/customstores");

            Assert.Equal("Hilltop Square", added.Name);
            Assert.Equal("null", unknown);
            Assert.Equal(20m, stock.Single().Boh);
            Assert.Equal("true", removed);
            Assert.Empty(after);

            var id = JsonConvert.DeserializeObject<string>(await Send(client, HttpMethod.Post, "actions", new ActionDto { Title = "FRONT FACE" }));
            var mine = await Get<ActionDto[]>(client, "actions");
            var others = await Get<ActionDto[]>(SignedIn(TestServer.NewUser("other")), "actions");
            await Send(client, HttpMethod.Delete, "actions?actionId=" + WebUtility.UrlEncode(id));

            Assert.Contains(mine, o => o.Id == id && !o.SystemDefined);
            Assert.DoesNotContain(others, o => o.Id == id);
            Assert.DoesNotContain(await Get<ActionDto[]>(client, "actions"), o => o.Id == id);
        }

        [Fact]
        public async Task Publishing_a_list_makes_a_store_list_whose_items_are_completed_one_by_one()
        {
            var client = SignedIn(TestServer.NewUser("pub"));
            var replenish = (await Get<ActionDto[]>(client, "actions")).Single(o => o.ActionType == 1);
            var added = JsonConvert.DeserializeObject<ListItemDto>(await Send(client, HttpMethod.Post, "listitems/defaultlist", new ListItemDto { Sku = 100002, Action = replenish, StoreNumber = 103, Quantity = 4 }));
            await Send(client, HttpMethod.Put, "lists/save/notes", new { ListId = added.ListId, ActionNote = new ActionNoteDto { ActionId = replenish.Id, Notes = "before noon" } });

            await Send(client, HttpMethod.Post, "lists/publish", new { listId = added.ListId, actions = new[] { replenish } });

            var published = (await Get<PublishedListDto[]>(client, "publishedlists?storeNumber=103")).Single(o => o.OriginalListId == added.ListId);
            var item = published.PublishedListItems.Single();
            Assert.Equal("Default - REPLENISH", published.Description);
            Assert.Equal("before noon", published.ActionNotes.Single().Notes);
            Assert.Equal(2m, item.Boh);
            Assert.Equal(4, item.Quantity);
            Assert.Empty((await Get<ListDto>(client, "lists/" + added.ListId)).ListItems);

            item.IsCompleted = true;
            item.CompletedType = 1;
            var answer = await Send(client, HttpMethod.Post, "publishedlistitems/SaveCompletedStatus", item);
            var completed = await Get<PublishedListDto>(client, "publishedlists/" + published.ListId);

            Assert.Equal("\"\"", answer);
            Assert.True(completed.IsCompleted);
            Assert.NotNull(completed.CompletedTimestamp);
            Assert.Equal((byte)1, completed.PublishedListItems.Single().CompletedType);
        }

        [Fact]
        public async Task The_other_routes_answer_and_keep_what_they_change()
        {
            var client = SignedIn(TestServer.NewUser("walk"));
            await Send(client, HttpMethod.Post, "home/logger", new LoggerRequestDto { Name = "MobileApp.Profile" });
            Assert.Equal(3, (await Get<string>(client, "Config/IssueTypes")).Split(',').Length);
            Assert.Contains(await Get<SubdepartmentDto[]>(client, "items/GetSubdepartments"), o => o.Id == 13 && o.FilterName == "Dairy");
            Assert.Equal(new[] { 101, 102, 103 }, (await Get<FacilityDto[]>(client, "items/101/district/100001")).Select(o => o.Id));
            Assert.Equal(new[] { 201, 202 }, (await Get<FacilityDto[]>(client, "items/0201/district/100001")).Select(o => o.Id));
            Assert.Equal("Oak Grove Center", (await Get<FacilityDto>(client, "facilities/0102")).Name);

            var oos = (await Get<ActionDto[]>(client, "actions")).Single(o => o.IsDefault == true);
            var added = JsonConvert.DeserializeObject<ListItemDto>(await Send(client, HttpMethod.Post, "listitems/defaultlist", new ListItemDto { Sku = 100004, Action = oos, StoreNumber = 102 }));
            Assert.Equal(100004, (await Get<ListItemDto>(client, "listitems/" + added.ListItemId)).Sku);
            var refreshed = JsonConvert.DeserializeObject<ListDto>(await Send(client, HttpMethod.Post, "lists/refresh?listId=" + added.ListId, new { }));
            Assert.NotNull(refreshed.LastRefreshed);
            Assert.Equal(12m, refreshed.ListItems.Single().Boh);
            var body = new { listId = added.ListId, storeNumber = 202, actions = new[] { oos } };
            var preview = JsonConvert.DeserializeObject<ListDto>(await Send(client, HttpMethod.Post, "lists/refreshForStoreAndActions", body));
            Assert.Equal(202, preview.ListItems.Single().StoreNumber);
            Assert.Equal(33m, preview.ListItems.Single().Boh);
            await Send(client, HttpMethod.Post, "lists/publishToStore", body);
            Assert.Single((await Get<ListDto>(client, "lists/" + added.ListId)).ListItems);

            var published = (await Get<PublishedListDto[]>(client, "publishedlists?storeNumber=202")).Single(o => o.OriginalListId == added.ListId);
            Assert.Equal(33m, published.PublishedListItems.Single().Boh);
            Assert.NotNull(JsonConvert.DeserializeObject<PublishedListDto>(await Send(client, HttpMethod.Post, "publishedlists/refresh?publishedListId=" + published.ListId, new { })).LastRefreshed);
            await Send(client, HttpMethod.Put, "publishedlists/" + published.ListId + "?completed=True", new { });
            Assert.True((await Get<PublishedListDto>(client, "publishedlists/" + published.ListId)).PublishedListItems.Single().IsCompleted);
            await Send(client, HttpMethod.Put, "publishedlists/" + published.ListId + "?completed=False", new { });
            await Send(client, HttpMethod.Put, "publishedlistitems/" + published.PublishedListItems.Single().ListItemId + "?completed=True", new { });
            Assert.True((await Get<PublishedListDto>(client, "publishedlists/" + published.ListId)).IsCompleted);

            await Send(client, HttpMethod.Delete, "listitems/" + added.ListItemId);
            Assert.Equal("null", await client.GetStringAsync("listitems/" + added.ListItemId));
            await Send(client, HttpMethod.Delete, "lists/user/store?storeNumber=102");
            Assert.Empty(await Get<ListDto[]>(client, "lists/user/store?storeNumber=102"));
            await Send(client, HttpMethod.Post, "StoreIssue/ReportInvalidImage", new ImageReportDto { Sku = 100004, Gtin = 4006381333931, ImageUrl = "https://img.example/100004-l.jpg", StoreNumber = 102 });
            Assert.Contains(TestServer.Host.Backend.ImageReports.ToList(), o => (int)o["Sku"] == 100004);
        }

        [Fact]
        public async Task Issue_reports_are_kept()
        {
            var user = TestServer.NewUser("issue");
            var id = JsonConvert.DeserializeObject<string>(await Send(SignedIn(user), HttpMethod.Post, "StoreIssue",
                new StoreIssueDto { StoreNumber = 101, IssueType = "Handheld Device", IssueDetail = "Screen cracked", IssueReportedOn = DateTimeOffset.Now }));

            Assert.Contains(TestServer.Host.Backend.Issues.ToList(), o => (string)o["id"] == id && (string)o["reportedBy"] == user && (string)o["IssueDetail"] == "Screen cracked");
        }

        [Fact]
        public void The_seed_data_keeps_the_apps_consistency_rules()
        {
            var data = SeedData.Load(SeedData.DefaultPath);
            var backend = new Backend(data);

            Assert.True(data.Facilities.Count >= 4);
            Assert.True(data.Facilities.Select(o => o.District).Distinct().Count() >= 2);
            Assert.True(data.Items.Count >= 8);
            Assert.All(data.Items, item =>
            {
                Assert.All(item.Gtins, g => Assert.True(ScanCodes.HasValidCheckDigit(g.Gtin.ToString()), g.Gtin + " check digit"));
                Assert.All(data.Facilities, f => Assert.Equal(f.Id, backend.StoreRecord(item, f.Id).Number));
                Assert.Contains(data.Subdepartments, s => s.Id == item.SubDept);
            });
            Assert.Single(data.Actions, o => o.IsDefault == true);
            Assert.Contains(data.Actions, o => o.IsQuantityRequired);
            Assert.Contains(data.Actions, o => o.ActionType == 1);
            var lists = backend.PublishedLists(101);
            Assert.True(lists.Count >= 3);
            Assert.All(lists.SelectMany(o => o.PublishedListItems), o => Assert.NotNull(o.Action.Title));
            Assert.All(lists, o => Assert.Equal(DateTime.Today, o.CreatedTimestamp.Value.ToLocalTime().Date));
        }
    }
}
