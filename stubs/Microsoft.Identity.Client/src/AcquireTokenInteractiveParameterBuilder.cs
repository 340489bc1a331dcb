// Stand-in for MSAL's AcquireTokenInteractiveParameterBuilder: the sign-in the user goes through.
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Microsoft.Identity.Client
{
    public sealed class AcquireTokenInteractiveParameterBuilder
    {
        private readonly PublicClientApplication _application;
        private bool _useEmbeddedWebView;
        private object _parent;

        internal AcquireTokenInteractiveParameterBuilder(PublicClientApplication application, IEnumerable<string> scopes)
        {
            _application = application;
        }

        public AcquireTokenInteractiveParameterBuilder WithUseEmbeddedWebView(bool useEmbeddedWebView)
        {
            _useEmbeddedWebView = useEmbeddedWebView;
            return this;
        }

        public AcquireTokenInteractiveParameterBuilder WithParentActivityOrWindow(object parent)
        {
            _parent = parent;
            return this;
        }

        /// <summary>
        /// Signs in the account the run supplies (PublicClientApplication.SignInAccount); throws
        /// MsalClientException "authentication_canceled" when none is supplied.
        /// </summary>
        public Task<AuthenticationResult> ExecuteAsync()
        {
            return Task.Run(() => _application.SignInInteractive(_useEmbeddedWebView, _parent));
        }
    }
}
