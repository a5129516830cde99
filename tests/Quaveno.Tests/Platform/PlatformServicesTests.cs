/*
 * Tests Quaveno.Mobile.Platform's services against a temporary folder and loopback HTTP servers.
 * Before each test the constructor prepares the device environment, initializes Forms and
 * registers a folder-backed file system if none exists. Serve starts a throwaway HTTP server,
 * points Settings at it and stores the last requested URL in a static field. Tests share statics
 * and the settings endpoint, so these classes sit in the "Settings" collection, and xUnit does not
 * run tests in one collection in parallel.
 */
extern alias PlatformAndroid;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Net;
using Quaveno.Mobile.Platform.SQLite;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Xunit;

namespace Quaveno.Tests.MobilePlatform
{
    /// <summary>Quaveno.Mobile.Platform's portable services as the apps use them, on this machine's disk and loopback.</summary>
    [Collection("Settings")]
    public class PlatformServicesTests
    {
        /// <summary>A folder-backed file system, for when no platform registers one (Quaveno.Mobile.Platform.Android does in the apps).</summary>
        public class DiskProxy : DispatchProxy
        {
            /// <summary>
            /// The folder or file this proxy stands for. For sets it after creation, and every case
            /// in Invoke builds its result from it.
            /// </summary>
            string _path;

            /// <summary>
            /// DispatchProxy.Create returns an object that implements T and sends every call to
            /// Invoke. The cast through object reaches the field. One class backs
            /// IFileSystemProvider, IExternalFileSystem, IDirectory and IFile, which differ only in
            /// the path they hold.
            /// </summary>
            public static T For<T>(string path)
            {
                var proxy = Create<T, DiskProxy>();
                ((DiskProxy)(object)proxy)._path = path;
                return proxy;
            }

            /// <summary>
            /// Property getters arrive as "get_Name" methods. Dispatch uses only the method name,
            /// so overloads of a name share one case.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                // Any member without a case throws NotSupportedException with its name, which
                // shows which member a test reached.
                switch (method.Name)
                {
                    // External wraps the same path, so the provider and its external storage share
                    // one folder.
                    case "get_External": return For<IExternalFileSystem>(_path);
                    // Creates path/cache on every access. CreateDirectory does nothing when the
                    // folder exists, and it also creates a missing Root.
                    case "get_Cache": return For<IDirectory>(Directory.CreateDirectory(Path.Combine(_path, "cache")).FullName);
                    case "get_Path": return _path;
                    // File.Exists, so a proxy over a directory reports false.
                    case "get_Exists": return File.Exists(_path);
                    // Only combines the directory path with the requested name (for example
                    // Root/cache + "a.jpg" gives Root/cache/a.jpg). No file is created until
                    // OpenWriteAsync.
                    case "GetFileAsync": return Task.FromResult(For<IFile>(Path.Combine(_path, (string)args[0])));
                    case "OpenWriteAsync":
                        // The parent folder is created first so a file under a folder that does
                        // not exist yet can still be written. File.Create then truncates any
                        // existing file.
                        Directory.CreateDirectory(Path.GetDirectoryName(_path));
                        return Task.FromResult<Stream>(File.Create(_path));
                    default: throw new NotSupportedException(method.Name);
                }
            }
        }

        /// <summary>
        /// Unique per test process because of the Guid, so runs never read each other's cached
        /// files.
        /// </summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "quaveno-platform-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// Written by the server loop's thread and read by tests after the awaited call returns.
        /// Only the latest request is kept.
        /// </summary>
        static string _requestedPath;

        /// <summary>
        /// xUnit builds a new instance for every test, so each step must survive repetition. The
        /// variable is set only when absent, and the provider is registered only when missing.
        /// </summary>
        public PlatformServicesTests()
        {
            // Installed as the device runner installs a head, so the Android services have their data folders.
            if (System.Environment.GetEnvironmentVariable("ANDROID_DEVICE_ROOT") == null)
                System.Environment.SetEnvironmentVariable("ANDROID_DEVICE_ROOT", Directory.CreateTempSubdirectory("device").FullName);
            // Install is non-public and static, so it is reached by reflection. The arguments are
            // package name, label and version.
            typeof(Android.Content.PM.PackageManager).GetMethod("Install", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { "quaveno.tests.formscore", "Forms Core", "1.0" });
            Forms.Init(null, null);
            // An earlier registration is kept and is not replaced on later constructions.
            if (DependencyService.Get<IFileSystemProvider>() == null)
                DependencyService.RegisterSingleton(DiskProxy.For<IFileSystemProvider>(Root));
            // Runs for every test, after the file system is registered.
            Settings.Init(new NativeUserSettings());
        }

        static HttpListener Serve(Func<byte[]> respond)
        {
            // Binding port 0 makes the OS pick a free port. The probe is stopped so HttpListener
            // can claim that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            var port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var listener = new HttpListener();
            // HttpListener prefixes must end in "/".
            listener.Prefixes.Add($"http://127.0.0.1:{port}/");
            listener.Start();
            // The endpoint has no trailing slash, and the services under test read it from
            // Settings.
            Settings.UserSettings.ServerEndPoint = $"http://127.0.0.1:{port}";
            Task.Run(async () =>
            {
                // The loop ends once the listener is stopped.
                while (listener.IsListening)
                {
                    var context = await listener.GetContextAsync();
                    // RawUrl holds the path and query but not the host.
                    _requestedPath = context.Request.RawUrl;
                    // The delegate runs once per request, so a counter inside it counts requests.
                    var bytes = respond();
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    // Close ends the response. Without it the client would keep waiting.
                    context.Response.Close();
                }
            });
            // Returned so the caller can Stop it or dispose it with using.
            return listener;
        }

        [Fact]
        public void NetworkServiceReportsWhetherTheServerAnswers()
        {
            // Lets the test wait, with a timeout, for reports raised on other threads.
            var reports = new BlockingCollection<bool>();
            var network = new NetworkService();
            network.ServerReachabilityChanged += (_, reachable) => reports.Add(reachable);
            // Answers every request with an empty body.
            var server = Serve(() => new byte[0]);

            // Raising Changed by hand after Serve has set the endpoint. The test expects a true
            // report within 20 s.
            Settings.Changed(null, EventArgs.Empty);
            // TryTake returns false after 20000 ms, so a timeout fails the assertion just as a
            // false report does.
            Assert.True(reports.TryTake(out var reachable, 20000) && reachable);

            // The endpoint stays the same but nothing listens, so the next report is expected to
            // be false.
            server.Stop();
            Settings.Changed(null, EventArgs.Empty);
            Assert.True(reports.TryTake(out reachable, 20000) && !reachable);
        }

        [Fact]
        public async Task AttachmentIsDownloadedOnceThenReadFromTheCache()
        {
            // Incremented by the server delegate, once per request.
            var requests = 0;
            using (Serve(() => { requests++; return Encoding.UTF8.GetBytes("photo"); }))
            {
                // A new Guid each run, so no earlier test has already cached this attachment.
                var attachment = new AttachmentDTO { ID = Guid.NewGuid(), SubjectID = 3, Filename = "photo.jpg" };
                var service = new OfflineAttachmentsService();

                var path = await service.DownloadAndSaveAttachment(attachment);
                // The second call must return the same path, and requests == 1 shows it was served
                // from the cache.
                Assert.Equal(path, await service.DownloadAndSaveAttachment(attachment));

                Assert.Equal(1, requests);
                Assert.Equal("photo", File.ReadAllText(path));
                Assert.True(service.ExistsLocally(attachment));
            }
        }

        [Fact]
        public async Task AttachmentWithHashInItsNameIsFetchedByItsWholeName()
        {
            using (Serve(() => Encoding.UTF8.GetBytes("report")))
            {
                // The space and '#' test URL encoding.
                var attachment = new AttachmentDTO { ID = Guid.NewGuid(), SubjectID = 3, Filename = "pump report #2.txt" };

                await new OfflineAttachmentsService().DownloadAndSaveAttachment(attachment);

                // Expects space as %20 and '#' as %23, so '#' is not taken as a fragment start and
                // the whole name reaches the server. EndsWith is used because the leading path
                // depends on the ids.
                Assert.EndsWith("/content/pump%20report%20%232.txt?maxHeight=750", _requestedPath);
            }
        }

        [Fact]
        public async Task StorageGetsSavedValuesOneByOneAndAll()
        {
            // A shared static store. The Guid prefix keeps other tests' keys out of the filter
            // below.
            var storage = StorageService.InMemoryStorage;
            var key = Guid.NewGuid().ToString("N");

            storage.Set(key + "a", 1);
            await storage.SaveAllAsync(new Dictionary<string, int> { [key + "b"] = 2, [key + "c"] = 3 });

            Assert.Equal(1, storage.Get<int>(key + "a"));
            Assert.Equal(3, storage.Get<int>(key + "c"));
            // The filter keeps the three keys with this prefix. Order is not guaranteed, so values
            // are sorted before comparing.
            Assert.Equal(new[] { 1, 2, 3 }, (await storage.GetAllAsync<int>(k => k.Contains(key))).OrderBy(v => v));
        }

        [Fact]
        public async Task OfflineStoreKeepsItemsUntilCleared()
        {
            // Gives the store an endpoint in settings. No listener is started for it in this test.
            Settings.UserSettings.ServerEndPoint = "http://127.0.0.1:5000/";
            // The store writes under Root through the folder-backed external file system.
            IChecklistOfflineDataContext store = new OfflineDataService(DiskProxy.For<IExternalFileSystem>(Root));
            // The screens load before they save: a load creates its table.
            Assert.Empty(await store.GetAllAsync<Dimension1>());

            await store.SaveAsync(new Dimension1 { ID = 7, Name = "Line 7" });
            Assert.Equal("Line 7", (await store.GetAsync<Dimension1>(7)).Name);
            Assert.True(await store.DataExistAsync());

            // After a reset, the table must still load and must be empty.
            await store.ResetAsync();
            Assert.Empty(await store.GetAllAsync<Dimension1>());
        }
    }

    /// <summary>Quaveno.Mobile.Platform.Android's keep-alive service, which StartKeepAliveService starts with StartForegroundService from API 26.</summary>
    public class KeepAliveServiceTests
    {
        /// <summary>
        /// Calls OnStartCommand directly with an empty intent, flags 0 and start id 1. It then
        /// reads the non-public Foreground field on Android.App.Service by reflection to see
        /// whether the service went to the foreground.
        /// </summary>
        [Fact]
        public void KeepAliveServiceGoesToTheForegroundWhenStarted()
        {
            var service = new PlatformAndroid::Quaveno.Mobile.Platform.NotificationsService();
            service.OnStartCommand(new Android.Content.Intent(), 0, 1);
            Assert.True((bool)typeof(Android.App.Service).GetField("Foreground", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(service));
        }
    }

    /// <summary>Quaveno.Mobile.Platform.Android's file server, as the apps get it through IHTTPServerFactory.</summary>
    [Collection("Settings")]
    public class FileServerTests
    {
        /// <summary>
        /// The server factory comes from DependencyService, so Forms must be initialized for each
        /// test.
        /// </summary>
        public FileServerTests() => Forms.Init(null, null);

        [Fact]
        public async Task FileServerServesAFileWhoseNameHasASpace()
        {
            // CreateTempSubdirectory gives a unique folder, so runs never collide.
            var folder = Directory.CreateTempSubdirectory("www").FullName;
            File.WriteAllText(Path.Combine(folder, "line 7.txt"), "notes");
            // Port 0 lets the server choose. server.Port is read after Start to build the URL.
            using (var server = DependencyService.Get<IHTTPServerFactory>().CreateFileSystemServer(0, folder))
            using (var http = new HttpClient())
            {
                server.Start();
                HttpResponseMessage response = null;
                // Start opens the port on a background task.
                for (var end = DateTime.Now.AddSeconds(10); response == null && DateTime.Now < end; await Task.Delay(50))
                    try { response = await http.GetAsync($"http://127.0.0.1:{server.Port}/line%207.txt"); } catch (HttpRequestException) { }

                // response?.StatusCode is null if no request ever connected, so the check fails
                // here rather than throwing on a null response.
                Assert.Equal(HttpStatusCode.OK, response?.StatusCode);
                Assert.Equal("notes", await response.Content.ReadAsStringAsync());
            }
        }
    }
}
