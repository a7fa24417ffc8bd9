/*
 * Checks a permission and shows the system request only when it is not granted yet. The caller
 * gets the final status, which can still be Denied, and has to check it.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace caldeVia.Helpers
{
    /// <summary>
    /// Asks for a permission only when it is not granted yet.
    /// </summary>
    public static class PermissionManager
    {
        public static Task<PermissionStatus> CheckAndRequestCameraPermission()
        {
            return CheckAndRequest<Permissions.Camera>();
        }

        public static Task<PermissionStatus> CheckAndRequestPhotosPermission()
        {
            // Photos are read through the storage-read permission.
            return CheckAndRequest<Permissions.StorageRead>();
        }

        private static async Task<PermissionStatus> CheckAndRequest<T>() where T : Permissions.BasePermission, new()
        {
            var status = await Permissions.CheckStatusAsync<T>();
            // Any status other than Granted, Denied included, leads to a request.
            if (status != PermissionStatus.Granted)
                status = await Permissions.RequestAsync<T>();
            return status;
        }
    }
}
