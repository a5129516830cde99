using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Forms.Core.MVVM;
using Quaveno.Mobile.Platform;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Stubs.Server;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;

namespace Quaveno.Tests.FormsCore
{
    /// <summary>The app the tests start: the shared screens with the default bootstrapper.</summary>
    public class TestApp : Application<DefaultBootstrapper> { }

    /// <summary>What the device answers about itself (Quaveno.Mobile.Platform.Android's DeviceInfo on a phone).</summary>
    sealed class TestDevice : IDeviceInfo
    {
        public int ScreenHeight => 640;
        public int ScreenWidth => 360;
        public string DeviceID => "test-device";
        public string Manufacturer => "Test";
        public string Model => "Phone";
        public string OperatingSystem => "Android";
        public OSType OSType => default;
        public bool IsFrontCameraAvailable => false;
        public bool IsRearCameraAvailable => false;
        public bool IsSimulator => true;
        public string AppName => "Forms Core";
        public string AppVersionName => "1.0";
        public Task<Stream> TakeScreenshot(short compressionQuality = 90) => Task.FromResult<Stream>(new MemoryStream());
    }

    /// <summary>The portable media service (Quaveno.Mobile.Platform.Android's one derives from it).</summary>
    sealed class PortableMedia : Quaveno.Mobile.Platform.Media.MediaService { }

    /// <summary>
    /// Starts the server stand-in on a free loopback port and the app as the device does (main looper,
    /// Forms.Init, the app's start), answers alerts with their accept button and keeps the e-mails the
    /// server sends.
    /// </summary>
    public sealed class FormsCoreApp
    {
        static readonly Lazy<Task<FormsCoreApp>> Started = new Lazy<Task<FormsCoreApp>>(StartAsync);
        public static Task<FormsCoreApp> Get() => Started.Value;

        public string ServerUrl { get; private set; }
        readonly StringBuilder _console = new StringBuilder();

        public static DefaultBootstrapper Bootstrapper => Application<DefaultBootstrapper>.Bootstrapper;

        static async Task<FormsCoreApp> StartAsync()
        {
            var app = new FormsCoreApp();
            var seed = Path.Combine(AppContext.BaseDirectory, "seed.json");
            var server = await StubServer.StartAsync(seed, 0, 3600);
            app.ServerUrl = server.Urls.First();
            Console.SetOut(new Tee(Console.Out, app._console));

            System.Environment.SetEnvironmentVariable("ANDROID_DEVICE_ROOT", Directory.CreateTempSubdirectory("device").FullName);
            var ready = new ManualResetEventSlim();
            new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { IsBackground = true, Name = "main" }.Start();
            ready.Wait();
            await OnMain(() =>
            {
                // Installed as the device runner installs a head, so the app has its data folders
                // (its personal folders, Pictures among them, in its files folder).
                var info = (Android.Content.PM.PackageInfo)typeof(Android.Content.PM.PackageManager).GetMethod("Install", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                    .Invoke(null, new object[] { "quaveno.tests.formscore", "Forms Core", "1.0" });
                var files = Path.Combine(info.ApplicationInfo.DataDir, "files");
                Directory.CreateDirectory(Path.Combine(files, "Pictures"));
                System.Environment.SetEnvironmentVariable("HOME", files);
                Forms.Init(new Android.App.Application(), null);
                DependencyService.Register<IDeviceInfo, TestDevice>();
                DependencyService.Register<Quaveno.Mobile.Platform.Media.IMediaService, PortableMedia>();
                MessagingCenter.Subscribe<Page, AlertArguments>(app, Page.AlertSignalName, (_, a) => a.SetResult(true));
            });
            // As the app's [Application] class does before its launcher activity starts.
            await Bootstrapper.Configure();
            await OnMain(() =>
            {
                var forms = new TestApp();
                Application.Current = forms;
                Plugin.Settings.CrossSettings.Current.Clear();
                forms.SendStart();
            });
            await Until(() => Bootstrapper.IsStarted);
            app._showTimer = new Timer(_ => OnMain(Show), null, 0, 100);
            return app;
        }

        public static Task OnMain(Action action)
        {
            var done = new TaskCompletionSource<bool>();
            new Handler(Looper.MainLooper).Post(() => { try { action(); done.SetResult(true); } catch (Exception e) { done.SetException(e); } });
            return done.Task;
        }

        public static async Task Until(Func<bool> condition, int seconds = 20)
        {
            for (var end = DateTime.UtcNow.AddSeconds(seconds); !condition(); await Task.Delay(20))
                Assert.True(DateTime.UtcNow < end, $"timed out on {Top()?.GetType().Name} ({Top()?.BindingContext?.GetType().Name})");
        }

        /// <summary>The page on top (of the navigation stack or modals) once its view model is a <typeparamref name="T"/>.</summary>
        public static async Task<T> Screen<T>() where T : class
        {
            T vm = null;
            await Until(() => (vm = Top()?.BindingContext as T) != null);
            return vm;
        }

        Timer _showTimer;

        /// <summary>What the device's screen does as it draws: the pages on view get their platform (alerts show).</summary>
        static void Show()
        {
            var main = Application.Current.MainPage;
            for (var page = main?.Navigation.ModalStack.LastOrDefault() ?? main; page != null;
                 page = page is IPageContainer<Page> container && container.CurrentPage != page ? container.CurrentPage : null)
                page.IsPlatformEnabled = true;
        }

        public static Page Top()
        {
            var main = Application.Current.MainPage;
            var modal = main?.Navigation.ModalStack.LastOrDefault();
            var page = modal ?? main;
            return (page as NavigationPage)?.CurrentPage ?? page?.Navigation.NavigationStack.LastOrDefault() ?? page;
        }

        /// <summary>The page appears, as it does when the device shows it (its view model activates).</summary>
        public static Task Appear() => OnMain(() => Top().SendAppearing());

        /// <summary>The code of the last e-mail the server sent to <paramref name="email"/>.</summary>
        public string MailedCode(string email)
        {
            lock (_console)
                return Regex.Matches(_console.ToString(), $@"\[mail\] To: {Regex.Escape(email)} .*code is (\d+)").Last().Groups[1].Value;
        }

        /// <summary>Logs in through the login screen the framework shows.</summary>
        public async Task<DefaultLoginViewModel> LogIn(string user, string password)
        {
            await Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            login.ServerEndpoint = ServerUrl;
            login.UsernameOrEmail = user;
            login.Password = password;
            await login.LoginCommand.TryExecuteAsync();
            return login;
        }

        sealed class Tee : TextWriter
        {
            readonly TextWriter _out; readonly StringBuilder _copy;
            public Tee(TextWriter output, StringBuilder copy) { _out = output; _copy = copy; }
            public override Encoding Encoding => Encoding.UTF8;
            public override void Write(char value) { lock (_copy) _copy.Append(value); _out.Write(value); }
            public override void Write(string value) { lock (_copy) _copy.Append(value); _out.Write(value); }
            public override void WriteLine(string value) { lock (_copy) _copy.AppendLine(value); _out.WriteLine(value); }
        }
    }
}
