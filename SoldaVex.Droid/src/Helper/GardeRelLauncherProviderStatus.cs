/*
 * Reports the provider as available exactly when AuthenticatorSingleton reports that GardeRel is
 * installed.
 */
using Mitavel.Authentication.SingleSignOn.Core.Abstractions;
using Mitavel.Authentication.SingleSignOn.Droid.Providers;

namespace SoldaVex.Droid.Helper
{
    class GardeRelLauncherProviderStatus : IStatus
    {
        public bool IsAvailable()
        {
            return AuthenticatorSingleton.IsGardeRelInstalled();
        }
    }
}
