/*
 * Checks the repository for a newer build of the running component and, on request, downloads it
 * as an APK into the external downloads folder and passes its path to the platform installer. Both
 * calls describe the device with the same ComponentInfo, built from Settings.Component and the
 * device info. The two fields are resolved when the service is constructed, so the container and
 * DependencyService registrations must exist before then.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;
using Xamarin.Forms;

// The Forms bootstrapper takes IAutoUpdateService from DependencyService.
[assembly: Dependency(typeof(Quaveno.Mobile.Platform.AutoUpdateService))]

namespace Quaveno.Mobile.Platform
{
    /// <summary>
    /// Asks the repository whether this app has a newer version, downloads it into the external
    /// downloads folder (reporting the bytes copied to Progress) and hands it to the installer.
    /// </summary>
    public class AutoUpdateService : IAutoUpdateService
    {
        readonly IRepositoryClient _repositoryClient = Container.Default.GetInstance<IRepositoryClient>();
        readonly IAppUpdateInstall _appUpdateInstall = DependencyService.Get<IAppUpdateInstall>();

        /// <summary>
        /// Optional; when it is null, the copy gets a new Progress&lt;long&gt; with no handler, so
        /// nothing is reported.
        /// </summary>
        public IProgress<long> Progress { get; set; }

        public async Task<bool> CheckForUpdateAsync(IDeviceInfo deviceInfo, CancellationToken ct = default(CancellationToken))
        {
            var versionInfo = await _repositoryClient.CheckForUpdateAsync(GetComponentInfo(deviceInfo), ct).IgnoreContext();
            // A null reply from the repository counts as no update.
            return versionInfo?.UpdateAvailable ?? false;
        }

        public async Task GetUpdateAsync(IDeviceInfo deviceInfo, CancellationToken ct = default(CancellationToken))
        {
            var file = await FileSystemProvider.Instance.External.Downloads.GetFileAsync($"{Settings.Component}.apk", true, ct).IgnoreContext();
            using (var update = await _repositoryClient.GetFileUpdateAsync(GetComponentInfo(deviceInfo), ct).IgnoreContext())
            using (var target = await file.OpenWriteAsync(ct).IgnoreContext())
                await update.CopyToAsync(target, Progress ?? new Progress<long>(), ct: ct).IgnoreContext();
            // Runs only after both using blocks have disposed their streams, so the installer gets
            // a closed, fully written file.
            _appUpdateInstall.InstallFile(file.Path);
        }

        static ComponentInfo GetComponentInfo(IDeviceInfo deviceInfo) => new ComponentInfo
        {
            ComponentType = (QuavenoPlatformComponent)Settings.Component,
            Version = deviceInfo.AppVersionName,
            DeviceID = deviceInfo.DeviceID,
            OSType = deviceInfo.OSType
        };
    }
}
