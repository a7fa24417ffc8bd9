// Stand-in for Xamarin.Essentials (its netstandard build throws on the device): Permissions, all granted by the device.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted,
        Restricted
    }

    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<T>() where T : BasePermission, new() =>
            new T().CheckStatusAsync();

        public static Task<PermissionStatus> RequestAsync<T>() where T : BasePermission, new() =>
            new T().RequestAsync();

        public abstract class BasePermission
        {
            /// <summary>
            /// Every permission reports Granted without asking in this stub, whereas
            /// Xamarin.Essentials checks or requests it on the platform.
            /// </summary>
            public virtual Task<PermissionStatus> CheckStatusAsync() => Task.FromResult(PermissionStatus.Granted);

            public virtual Task<PermissionStatus> RequestAsync() => Task.FromResult(PermissionStatus.Granted);
        }

        public class Camera : BasePermission { }

        public class StorageRead : BasePermission { }
    }
}
