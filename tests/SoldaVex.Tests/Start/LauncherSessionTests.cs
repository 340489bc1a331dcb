/*
 * Checks that a session handed over by the launcher's content provider reaches the app through the
 * sign-on IAuthenticate service, and that IStatus reports it unavailable when no such provider is
 * installed. The first test writes a session file, points the provider at it, starts the app and
 * compares each session field and the session status. Its finally block removes the provider and
 * deletes the file whether or not an assertion fails.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.Host;
using Mitavel.Authentication.SingleSignOn.Core.Abstractions;
using Newtonsoft.Json;
using SoldaVex.Tests.Host;
using Xamarin.Forms;

namespace SoldaVex.Tests.Start
{
    [Collection(AppCollection.Name)]
    public class LauncherSessionTests
    {
        [Fact]
        public void The_launcher_session_comes_back_through_IAuthenticate()
        {
            // One hour ahead, so the status reports the token as not expired; the same seconds
            // value is checked back as a UTC date.
            var expires = DateTimeOffset.UtcNow.AddHours(1).ToUnixTimeSeconds();
            var sessionFile = Path.GetTempFileName();
            // extendedAttributes is a JSON string nested inside the outer JSON, not an object.
            File.WriteAllText(sessionFile, JsonConvert.SerializeObject(new Dictionary<string, string>
            {
                ["userId"] = "jdoe",
                ["userName"] = "Jane Doe",
                ["location"] = "0042",
                ["groups"] = "Associates",
                ["extendedAttributes"] = JsonConvert.SerializeObject(new Dictionary<string, string>
                {
                    ["accessToken"] = "token-123",
                    ["Lifecycle"] = "TST",
                    ["exp"] = expires.ToString(),
                    ["facilityNo"] = "42"
                })
            }));
            HostDevice.InstallProvider(HostDevice.LauncherProviderAuthority, new Dictionary<string, string> { ["session"] = sessionFile });
            try
            {
                using (var app = AndroidApp.Start())
                {
                    Assert.True(app.OnMain(() => DependencyService.Get<IStatus>(DependencyFetchTarget.GlobalInstance).IsAvailable()));

                    var authenticate = app.OnMain(() => DependencyService.Get<IAuthenticate>(DependencyFetchTarget.GlobalInstance));
                    var session = app.OnMainAsync(() => authenticate.GetSessionDataAsync());
                    var status = app.OnMainAsync(() => authenticate.GetSessionStatusAsync());

                    Assert.Equal("token-123", session.AccessToken);
                    Assert.Equal("TST", session.Lifecycle);
                    Assert.Equal(DateTimeOffset.FromUnixTimeSeconds(expires).UtcDateTime, session.TokenExpirationDate);
                    Assert.Equal("jdoe", session.UserId);
                    Assert.Equal("Jane Doe", session.UserName);
                    // FacilityNo comes from facilityNo in extendedAttributes, not from the outer
                    // location.
                    Assert.Equal("42", session.FacilityNo);
                    Assert.True(status.SessionExists);
                    Assert.False(status.AccessTokenExpired);
                }
            }
            finally
            {
                HostDevice.RemoveProvider(HostDevice.LauncherProviderAuthority);
                File.Delete(sessionFile);
            }
        }

        [Fact]
        public void Without_the_launcher_provider_IStatus_is_not_available()
        {
            // Removed first, so a provider left by another test cannot make IStatus available.
            HostDevice.RemoveProvider(HostDevice.LauncherProviderAuthority);
            using (var app = AndroidApp.Start())
            {
                Assert.False(app.OnMain(() => DependencyService.Get<IStatus>(DependencyFetchTarget.GlobalInstance).IsAvailable()));
            }
        }
    }
}
