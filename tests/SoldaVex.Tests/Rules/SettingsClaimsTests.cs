using System;
using Newtonsoft.Json;
using SoldaVex.Std.Helpers;
using SoldaVex.Std.Models;

namespace SoldaVex.Tests.Rules
{
    // The user's kind (store, corp) decides which jobs the app offers; it rests on the token's groups.
    [Collection(SoldaVex.Tests.Host.AppCollection.Name)]
    public class SettingsClaimsTests
    {
        [Fact]
        public void StoreAndCorpUserComeFromTheTokenGroups()
        {
            try
            {
                Settings.Claims = JsonConvert.DeserializeObject<AdfsClaims_v2>(
                    "{\"winaccountname\":\"jdoe\",\"exp\":\"86400\",\"group\":[\"x\",\"aa_s0itmoxx_app_storeuser_ro\"]}");
                Assert.True(Settings.IsStoreUser());
                Assert.False(Settings.IsCorpUser());
                Assert.Equal(new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), Settings.TokenExpiration);

                // A single role string is read as a one-group list.
                Settings.Claims = JsonConvert.DeserializeObject<AdfsClaims_v2>(
                    "{\"winaccountname\":\"jdoe\",\"roles\":\"AA_S0ITMOXX_APP_CorpUser_RO\"}");
                Assert.True(Settings.IsCorpUser());
                Assert.False(Settings.IsStoreUser());

                Settings.Claims = null;
                Assert.False(Settings.IsCorpUser());
            }
            finally
            {
                Settings.Claims = null;
            }
        }
    }
}
