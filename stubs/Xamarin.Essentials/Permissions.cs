// Stand-in for Xamarin.Essentials.Permissions: each permission's status is kept on the device
// (Camera.Status, granted by default); the host's permission results update it.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePermission, new()
        {
            return new TPermission().CheckStatusAsync();
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>()
            where TPermission : BasePermission, new()
        {
            return new TPermission().RequestAsync();
        }

        public abstract class BasePermission
        {
            public abstract Task<PermissionStatus> CheckStatusAsync();
            public abstract Task<PermissionStatus> RequestAsync();
        }

        public class Camera : BasePermission
        {
            /// <summary>The Android permission this stands for.</summary>
            public const string AndroidPermission = "android.permission.CAMERA";

            /// <summary>What the device answers for the camera (the user's grant).</summary>
            public static PermissionStatus Status { get; set; } = PermissionStatus.Granted;

            public override Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(Status);

            public override Task<PermissionStatus> RequestAsync() => Task.FromResult(Status);
        }
    }

    public enum PermissionStatus
    {
        Denied = 1,
        Granted = 3
    }
}
