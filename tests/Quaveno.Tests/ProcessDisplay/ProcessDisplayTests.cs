using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.ProcessDisplay;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Shared.Core;
using Quaveno.Stubs.Server;
using Quaveno.Tests.FormsCore;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Quaveno.Tests.ProcessDisplay
{
    /// <summary>
    /// The ProcessDisplay app as the device starts it (main looper, Forms.Init, App and its bootstrapper) against the
    /// server stand-in on a free loopback port, logged in once; the tests drive the screens' view models.
    /// </summary>
    public sealed class ProcessDisplayApp
    {
        static readonly Lazy<Task<ProcessDisplayApp>> Started = new Lazy<Task<ProcessDisplayApp>>(StartAsync);
        public static Task<ProcessDisplayApp> Get() => Started.Value;

        static async Task<ProcessDisplayApp> StartAsync()
        {
            var dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Quaveno.sln"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            var seed = Path.Combine(dir, "tests/Quaveno.Tests/ProcessDisplay/processdisplay-seed.json");
            var server = await StubServer.StartAsync(seed, 0, 1);
            var ready = new ManualResetEventSlim();
            new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { IsBackground = true, Name = "main" }.Start();
            ready.Wait();
            System.Environment.SetEnvironmentVariable("ANDROID_DEVICE_ROOT", Directory.CreateTempSubdirectory("device").FullName);
            await FormsCoreApp.OnMain(() =>
            {
                // What the device does at launch: the app's package installed (the runner's own step), then its application.
                typeof(Android.Content.PM.PackageManager).GetMethod("Install", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "quaveno.mobile.processdisplay", "ProcessDisplay", "1.0" });
                new Android.App.Application().OnCreate();
                Forms.Init(null, null);
                DependencyService.Register<IDeviceInfo, TestDevice>();
                MessagingCenter.Subscribe<Page, AlertArguments>(server, Page.AlertSignalName, (_, a) => a.SetResult(true));
                var app = new App();
                Application.Current = app;
                Plugin.Settings.CrossSettings.Current.Clear();
                app.SendStart();
            });
            await FormsCoreApp.Until(() => Application<ProcessDisplayBootstrapper>.Bootstrapper.IsStarted);
            await Application<ProcessDisplayBootstrapper>.Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            login.ServerEndpoint = server.Urls.First();
            login.UsernameOrEmail = "ana";
            login.Password = "ana123";
            await login.LoginCommand.TryExecuteAsync();
            await Screen<ModulesViewModel>();
            return new ProcessDisplayApp();
        }

        /// <summary>The page on top (modal, or the detail's navigation stack) once its view model is a <typeparamref name="T"/>.</summary>
        public static async Task<T> Screen<T>() where T : class
        {
            T vm = null;
            await FormsCoreApp.Until(() => (vm = Top()?.BindingContext as T) != null);
            await FormsCoreApp.OnMain(() => Top().SendAppearing());
            return vm;
        }

        static Page Top()
        {
            Page page = Application.Current.MainPage;
            page = page?.Navigation.ModalStack.LastOrDefault() ?? page;
            while (page is MasterDetailPage || page is NavigationPage)
                page = page is MasterDetailPage md ? md.Detail : ((NavigationPage)page).CurrentPage;
            return page;
        }
    }

    /// <summary>The app's own load context (as the Logbook tests do): its statics hold one app per context.</summary>
    static class ProcessDisplayContext
    {
        static readonly Lazy<AppLoadContext> context = new Lazy<AppLoadContext>(() => new AppLoadContext("ProcessDisplay"));

        public static Task Run(string job) => context.Value.Run(typeof(ProcessDisplayJobs), job);
    }

    [Collection("Settings")]
    public class ProcessDisplayTests
    {
        /// <summary>One app per context, so the menus job runs first and the diagram job goes on from its screen.</summary>
        [Fact]
        public async Task Menus_filter_then_a_diagram_shows_live_objects_and_a_tap_opens_the_tag()
        {
            await ProcessDisplayContext.Run(nameof(ProcessDisplayJobs.MenusAndFilter));
            await ProcessDisplayContext.Run(nameof(ProcessDisplayJobs.DiagramAndTap));
        }
    }

    public static class ProcessDisplayJobs
    {
        /// <summary>Home shows the process-display menus' items; the filter keeps those whose name matches.</summary>
        public static async Task MenusAndFilter()
        {
            await ProcessDisplayApp.Get();
            var modules = await ProcessDisplayApp.Screen<ModulesViewModel>();
            await FormsCoreApp.Until(() => modules.FilteredItems?.Count == 2);

            // The search bar runs the filter on the main thread, where the list's two-way binding also
            // applies each result; from another thread a stale result could be written back.
            Task filtered = null;
            await FormsCoreApp.OnMain(() => filtered = modules.FilterCommand.TryExecuteAsync("wash"));
            await filtered;

            Assert.Equal(new[] { "Washer" }, modules.FilteredItems.Select(i => i.ProcessDisplayName));
            await FormsCoreApp.OnMain(() => filtered = modules.FilterCommand.TryExecuteAsync(""));
            await filtered;
        }

        /// <summary>Opening a display lays out its objects by kind; their values follow what the server pushes;
        /// tapping one opens the tag's details.</summary>
        public static async Task DiagramAndTap()
        {
            await ProcessDisplayApp.Get();
            var modules = await ProcessDisplayApp.Screen<ModulesViewModel>();
            await FormsCoreApp.Until(() => modules.FilteredItems?.Count == 2);
            modules.SelectedItem = modules.FilteredItems.First(i => i.ProcessDisplayName == "Digester");
            await modules.ItemSelected();

            var diagram = await ProcessDisplayApp.Screen<ProcessDisplayDetailsViewModel>();
            await FormsCoreApp.Until(() => diagram.Components?.Count == 2);
            var label = diagram.Components.Single(c => c.Component is LabelTagObject);
            Assert.IsType<BargraphTagObject>(diagram.Components.Single(c => c.ID == 2).Component);
            var at = label.RectPosition;
            Assert.Equal(new[] { 170.0, 140, 120, 40 }, new[] { at.X, at.Y, at.Width, at.Height }.Select(v => Math.Round(v, 3)));
            await FormsCoreApp.Until(() => new[] { 121.0, 122, 123 }.Contains(((LabelTagObject)label.Component).Data.Value) && label.TagModel.Value > 120.5);

            await label.SelectCommand.TryExecuteAsync();

            var tag = await ProcessDisplayApp.Screen<TagExtendedViewModel>();
            await FormsCoreApp.Until(() => tag.Tag?.Name == "FT-101");
        }
    }
}
