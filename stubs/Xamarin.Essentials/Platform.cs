// Stand-in for Xamarin.Essentials.Platform (Android): the activity the APIs run against, and the
// permission results the activity forwards.
using Android.App;
using Android.Content.PM;
using Android.OS;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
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
