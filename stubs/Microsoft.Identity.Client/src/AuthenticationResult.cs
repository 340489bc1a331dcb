// Stand-in for MSAL's AuthenticationResult: the token of one sign-in and whose it is.
using System;

namespace Microsoft.Identity.Client
{
    public class AuthenticationResult
    {
        public AuthenticationResult(string accessToken, IAccount account, DateTimeOffset expiresOn)
        {
            AccessToken = accessToken;
            Account = account;
            ExpiresOn = expiresOn;
        }

        public string AccessToken { get; }

        public IAccount Account { get; }

        public DateTimeOffset ExpiresOn { get; }
    }
}
