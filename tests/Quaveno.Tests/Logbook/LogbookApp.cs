// Starts the Logbook app (Quaveno.Mobile.Logbook) the way its Android head does (Forms.Init, App, SendStart on the
// main looper), against the server stand-in started in-process on a free loopback port with this folder's seed.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Logbook;
using Quaveno.Mobile.Logbook.ViewModels;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using Quaveno.Shared.IoC;
using Quaveno.Stubs.Server;
using Xamarin.Forms.Internals;
using Xamarin.Forms;

namespace Quaveno.Tests.Logbook
{
    /// <summary>
    /// The Logbook app's own load context: its statics (container, settings, Forms, main looper) hold one app per
    /// context, and the other apps' tests start theirs in this process. Each job runs in it.
    /// </summary>
    static class LogbookContext
    {
        static readonly Lazy<AppLoadContext> context = new Lazy<AppLoadContext>(() => new AppLoadContext("Logbook"));

        public static Task Run(string job) => context.Value.Run(typeof(LogbookJobs), job);
    }

    /// <summary>
    /// The Android services Quaveno.Mobile.Platform.Android registers for the app; here every member does nothing and
    /// returns its default.
    /// </summary>
    public class Inert : DispatchProxy
    {
        public static void Register(Type service) => typeof(DependencyService).GetMethods().First(m => m.Name == nameof(DependencyService.RegisterSingleton))
            .MakeGenericMethod(service).Invoke(null, new[] { Create(service, typeof(Inert)) });

        protected override object Invoke(MethodInfo method, object[] args)
        {
            var type = method.ReturnType;
            if (type == typeof(Task)) return Task.CompletedTask;
            if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Task<>))
                return typeof(Task).GetMethod(nameof(Task.FromResult)).MakeGenericMethod(type.GetGenericArguments()).Invoke(null, new[] { Default(type.GetGenericArguments()[0]) });
            return Default(type);
        }

        static object Default(Type type) => type.IsValueType && type != typeof(void) ? Activator.CreateInstance(type) : null;
    }

    static class LogbookApp
    {
        static readonly SemaphoreSlim gate = new SemaphoreSlim(1, 1);
        static App app;

        public static string ServerUrl { get; private set; }

        static async Task StartAsync()
        {
            await gate.WaitAsync();
            try
            {
                if (app != null) return;
                // Seed times are relative to now ("NOW-<hours>"), so the month's contributions and the updates window hold.
                var seed = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Path.Combine(Here(), "logbook-seed.json")),
                    @"NOW-(\d+)", m => DateTimeOffset.Now.AddHours(-int.Parse(m.Groups[1].Value)).ToString("o"));
                var seedPath = Path.Combine(Path.GetTempPath(), $"logbook-seed-{Guid.NewGuid():N}.json");
                File.WriteAllText(seedPath, seed);
                ServerUrl = (await StubServer.StartAsync(seedPath)).Urls.First();

                using (var ready = new ManualResetEventSlim())
                {
                    new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { IsBackground = true, Name = "main" }.Start();
                    ready.Wait();
                }
                // A fresh device: installs the app and creates its process as the device runner does (Install is internal to the stand-in).
                if (System.Environment.GetEnvironmentVariable("ANDROID_DEVICE_ROOT") == null)
                    System.Environment.SetEnvironmentVariable("ANDROID_DEVICE_ROOT", Directory.CreateTempSubdirectory("device").FullName);
                typeof(Android.Content.PM.PackageManager).GetMethod("Install", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { "com.quaveno.logbook", "Logbook", "1.0" });
                await OnMain(() =>
                {
                    new Android.App.Application().OnCreate();
                    Forms.Init(null, null);
                    foreach (var service in new[] { typeof(IDeviceInfo), typeof(IFileSystemProvider), typeof(IMediaService), typeof(IFileViewer) })
                        Inert.Register(service);
                    app = new App();
                    Application.SetCurrentApplication(app);
                    Plugin.Settings.CrossSettings.Current.Clear();
                    // The user accepts every alert (e.g. "saved").
                    MessagingCenter.Subscribe<Page, AlertArguments>(app, "Xamarin.SendAlert", (p, a) => a.SetResult(true));
                    app.SendStart();
                    return Task.CompletedTask;
                });
            }
            finally { gate.Release(); }
        }

        /// <summary>Starts the app and logs in as ana (welcome, login) the first time, then goes back to the home screen.</summary>
        public static async Task<HomeViewModel> HomeAsync()
        {
            await StartAsync();
            await gate.WaitAsync();
            try
            {
                if (await Until(() => (IViewModel)Top<WelcomeViewModel>() ?? Top<HomeViewModel>(), vm => vm != null) is WelcomeViewModel welcome)
                {
                    await Run(welcome.DoneCommand);
                    var login = await Until(Top<DefaultLoginViewModel>, vm => vm != null);
                    login.ServerEndpoint = ServerUrl;
                    login.UsernameOrEmail = "ana";
                    login.Password = "ana123";
                    await Run(login.LoginCommand);
                }
                await Until(Top<HomeViewModel>, vm => vm != null);
                await OnMain(() => Container.Default.GetInstance<INavigator>().PopToRootAsync(false));
                return Top<HomeViewModel>();
            }
            finally { gate.Release(); }
        }

        /// <summary>
        /// The view model of the last page on screen that has one of type T. The pages on screen (modal, flyout detail,
        /// current tab or navigation page) appear, as the device runner shows them.
        /// </summary>
        public static T Top<T>() where T : class
        {
            T top = null;
            for (var page = Application.Current?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? Application.Current?.MainPage; page != null;)
            {
                page.IsPlatformEnabled = true;
                page.SendAppearing();
                top = page.BindingContext as T ?? top;
                page = page is MasterDetailPage flyout ? flyout.Detail : page is IPageContainer<Page> c && c.CurrentPage != page ? c.CurrentPage : null;
            }
            return top;
        }

        /// <summary>Runs a command on the UI thread, as a tap does, and waits for it.</summary>
        public static Task Run(ICommandEx command, object parameter = null) => OnMain(() => command.ExecuteAsync(parameter));

        static string Here([System.Runtime.CompilerServices.CallerFilePath] string path = null) => Path.GetDirectoryName(path);

        /// <summary>Runs the action on the UI thread and waits for it.</summary>
        public static Task OnMain(Func<Task> action)
        {
            var done = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            new Handler(Looper.MainLooper).Post(async () =>
            {
                try { await action(); done.SetResult(true); }
                catch (Exception e) { done.SetException(e); }
            });
            return done.Task;
        }

        /// <summary>Waits until the condition (read on the UI thread) holds.</summary>
        public static async Task<T> Until<T>(Func<T> read, Func<T, bool> holds, int timeoutMs = 20000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (true)
            {
                T value = default;
                await OnMain(() => { value = read(); return Task.CompletedTask; });
                if (holds(value)) return value;
                if (DateTime.UtcNow > until) throw new TimeoutException($"waited for {typeof(T).Name}: last {value}");
                await Task.Delay(100);
            }
        }
    }
}
