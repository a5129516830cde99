using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.Platform.SQLite;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.IoC;
using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core.MVVM
{
    /// <summary>
    /// The Xamarin.Forms bootstrapper: registers the navigator, dialogs, view factory, the user
    /// settings and the platform services the view models take.
    /// </summary>
    public abstract class AbstractFormsBootstrapper : AbstractBootstrapper<Element>
    {
        protected override IViewFactory<Element> GetViewFactory(IContainer container) => new ViewFactory(container);

        protected override void ConfigureContainer(IContainer container)
        {
            // The REST clients read Settings.UserSettings as soon as they are touched.
            if (!Settings.IsInitialized)
                Settings.Init(new NativeUserSettings());
            container.RegisterSingleton<IUserSettings>(() => Settings.UserSettings);
            container.RegisterSingleton<ISettings>(() => Settings.UserSettings);

            container.RegisterSingleton<INavigator, FormsNavigator>();
            container.RegisterSingleton<IDialogService, FormsDialogService>();

            container.RegisterSingleton<INetworkService>(() => NetworkService.Instance);
            container.RegisterSingleton<IOfflineAttachmentsService, OfflineAttachmentsService>();
            container.RegisterSingleton<IChecklistOfflineDataContext, OfflineDataService>();
            container.RegisterSingleton<IFileSystemProvider>(() => FileSystemProvider.Instance);
            container.RegisterSingleton<IInternalFileSystem>(() => FileSystemProvider.Instance.Internal);
            container.RegisterSingleton<IExternalFileSystem>(() => FileSystemProvider.Instance.External);
            container.RegisterSingleton<IDeviceInfo>(() => DeviceInfo.Instance);
            RegisterXamarinDependency<IMediaService>(container);
            RegisterXamarinDependency<IFileViewer>(container);
            RegisterXamarinDependency<IAutoUpdateService>(container);
        }

        /// <summary>
        /// Registers the platform implementation of <typeparamref name="T"/> that the platform
        /// project exports through Xamarin.Forms' DependencyService.
        /// </summary>
        protected static void RegisterXamarinDependency<T>(IContainer container) where T : class
            => container.RegisterSingleton<T>(() => DependencyService.Get<T>());
    }
}
