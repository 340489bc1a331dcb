// Stand-in for MSAL's PublicClientApplicationBuilder and AzureCloudInstance: builds the client. The app's
// redirect, keychain and authority settings are taken and not used, since no identity provider is reached.
namespace Microsoft.Identity.Client
{
    public enum AzureCloudInstance
    {
        AzurePublic = 1
    }

    public class PublicClientApplicationBuilder
    {
        private readonly string _clientId;

        private PublicClientApplicationBuilder(string clientId)
        {
            _clientId = clientId;
        }

        public static PublicClientApplicationBuilder Create(string clientId)
        {
            return new PublicClientApplicationBuilder(clientId);
        }

        public PublicClientApplicationBuilder WithRedirectUri(string redirectUri)
        {
            return this;
        }

        public PublicClientApplicationBuilder WithIosKeychainSecurityGroup(string keychainSecurityGroup)
        {
            return this;
        }

        public PublicClientApplicationBuilder WithAuthority(AzureCloudInstance azureCloudInstance, string tenant, bool validateAuthority = true)
        {
            return this;
        }

        public IPublicClientApplication Build()
        {
            return new PublicClientApplication(_clientId);
        }
    }
}
