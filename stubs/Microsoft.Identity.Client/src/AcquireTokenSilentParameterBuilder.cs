// Stand-in for MSAL's AcquireTokenSilentParameterBuilder: a token for a cached account, without the user.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.Identity.Client
{
    public sealed class AcquireTokenSilentParameterBuilder
    {
        private readonly PublicClientApplication _application;
        private readonly IAccount _account;

        internal AcquireTokenSilentParameterBuilder(PublicClientApplication application, IEnumerable<string> scopes, IAccount account)
        {
            _application = application;
            _account = account;
        }

        /// <summary>Throws MsalUiRequiredException when there is no account or it is no longer cached.</summary>
        public Task<AuthenticationResult> ExecuteAsync()
        {
            return Task.Run(() => _application.AcquireSilent(_account));
        }
    }
}
