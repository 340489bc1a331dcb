// Stand-in for MSAL's AuthenticationResult: the token of one sign-in.
namespace Microsoft.Identity.Client
{
    public class AuthenticationResult
    {
        public AuthenticationResult(string accessToken)
        {
            AccessToken = accessToken;
        }

        public string AccessToken { get; }
    }
}
