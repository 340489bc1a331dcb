// Stand-in for MSAL's AuthenticationContinuationHelper (Android): hands a sign-in activity's result back
// to the waiting interactive request.
using Android.App;
using Android.Content;

namespace Microsoft.Identity.Client
{
    public static class AuthenticationContinuationHelper
    {
        /// <summary>
        /// This stand-in's interactive sign-in starts no browser or web-view activity (it signs in the
        /// account the run supplies), so no request ever waits for an activity result and there is
        /// nothing to continue.
        /// </summary>
        public static void SetAuthenticationContinuationEventArgs(int requestCode, Result resultCode, Intent data)
        {
        }
    }
}
