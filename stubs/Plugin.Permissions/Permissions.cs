// Stands in for Plugin.Permissions (not served), as Quaveno.Mobile.Forms.Core, Quaveno.Mobile.Platform and
// Quaveno.Mobile.Platform.Android use it: CrossPermissions.Current answers as this device's user does: every
// permission asked for is Granted (with no camera or microphone on the device, granting them still gives the app no
// camera or recorder). PermissionsImplementation.OnRequestPermissionsResult is the Android activity's hook; requests
// here are answered at once, so it has nothing to complete.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Plugin.Permissions.Abstractions;

namespace Plugin.Permissions.Abstractions
{
    public enum Permission { Unknown, Calendar, Camera, Contacts, Location, Microphone, Phone, Photos, Reminders, Sensors, Sms, Storage, Speech, LocationAlways, LocationWhenInUse, MediaLibrary }

    public enum PermissionStatus { Denied, Disabled, Granted, Restricted, Unknown }

    public interface IPermissions
    {
        Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission);
        Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions);
    }
}

namespace Plugin.Permissions
{
    public static class CrossPermissions
    {
        public static IPermissions Current => PermissionsImplementation.Current;
    }

    public class PermissionsImplementation : IPermissions
    {
        public static PermissionsImplementation Current { get; } = new PermissionsImplementation();

        static PermissionStatus StatusOf(Permission permission) => PermissionStatus.Granted;

        public Task<PermissionStatus> CheckPermissionStatusAsync(Permission permission) => Task.FromResult(StatusOf(permission));

        public Task<Dictionary<Permission, PermissionStatus>> RequestPermissionsAsync(params Permission[] permissions) =>
            Task.FromResult(permissions.Distinct().ToDictionary(p => p, StatusOf));

        public void OnRequestPermissionsResult(int requestCode, string[] permissions, Array grantResults) { }
    }
}
