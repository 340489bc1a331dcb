// Stand-in for MSAL's PublicClientApplicationBuilder and AzureCloudInstance: collects the app's
// settings and builds the client. Nothing is validated or resolved, since no identity provider is reached.
namespace Microsoft.Identity.Client
{
    public enum AzureCloudInstance
    {
        AzurePublic = 1
    }

    public class PublicClientApplicationBuilder
    {
        private readonly string _clientId;
        private string _redirectUri;
        private string _iosKeychainSecurityGroup;
        private AzureCloudInstance _cloudInstance;
        private string _tenant;
        private bool _validateAuthority;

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
            _redirectUri = redirectUri;
            return this;
        }

        public PublicClientApplicationBuilder WithIosKeychainSecurityGroup(string keychainSecurityGroup)
        {
            _iosKeychainSecurityGroup = keychainSecurityGroup;
            return this;
        }

        public PublicClientApplicationBuilder WithAuthority(AzureCloudInstance azureCloudInstance, string tenant, bool validateAuthority = true)
        {
            _cloudInstance = azureCloudInstance;
            _tenant = tenant;
            _validateAuthority = validateAuthority;
            return this;
        }

        public IPublicClientApplication Build()
        {
            return new PublicClientApplication(_clientId)
            {
                RedirectUri = _redirectUri,
                IosKeychainSecurityGroup = _iosKeychainSecurityGroup,
                CloudInstance = _cloudInstance,
                Tenant = _tenant,
                ValidateAuthority = _validateAuthority
            };
        }
    }
}
