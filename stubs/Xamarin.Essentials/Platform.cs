// Stand-in for Xamarin.Essentials.Platform (Android): its init, and the permission results the
// activity forwards.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        /// <summary>
        /// Does nothing here; Xamarin.Essentials keeps the activity and follows its lifecycle.
        /// </summary>
        public static void Init(Activity activity, Bundle bundle)
        {
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            for (var i = 0; i < permissions.Length && i < grantResults.Length; i++)
            {
                if (permissions[i] == Permissions.Camera.AndroidPermission)
                {
                    Permissions.Camera.Status = grantResults[i] == Permission.Granted ? PermissionStatus.Granted : PermissionStatus.Denied;
                }
            }
        }
    }
}
