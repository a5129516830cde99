/*
 * Tests the offline attachment cache and the offline checklist store, with files kept under a
 * temporary root. The constructor runs before each test. It sets up the device environment,
 * installs a package, creates the Android application if there is none, starts Forms and registers
 * a disk-backed file system, reusing whatever is already set up. It then points the user settings
 * at a new NativeUserSettings. Each test sets its own server endpoint before creating the service
 * under test. The attachment test answers the download from an HttpListener on a free loopback
 * port.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.SQLite;
using Quaveno.Service.Shared.CheckList;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;
using Quaveno.Tests.MobilePlatform;
using Xamarin.Forms;
using Xunit;

namespace Quaveno.Tests.MobilePlatform
{
    /// <summary>Quaveno.Mobile.Platform's offline attachment cache and offline store, on this machine's disk and loopback.</summary>
    [Collection("Settings")]
    public class OfflineTests
    {
        /// <summary>
        /// The root is static, so every test of this class in the process uses the same directory
        /// under the temp path.
        /// </summary>
        static readonly string Root = Path.Combine(Path.GetTempPath(), "quaveno-offline-" + Guid.NewGuid().ToString("N"));

        public OfflineTests()
        {
            // The device root is set only when missing, so a root already set elsewhere in the
            // process is kept.
            if (System.Environment.GetEnvironmentVariable("ANDROID_DEVICE_ROOT") == null)
                System.Environment.SetEnvironmentVariable("ANDROID_DEVICE_ROOT", Directory.CreateTempSubdirectory("device").FullName);
            // Install is non-public and static, so it is reached through reflection.
            typeof(Android.Content.PM.PackageManager).GetMethod("Install", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static)
                .Invoke(null, new object[] { "quaveno.tests.formscore", "Forms Core", "1.0" });
            // An application is created only when no Context exists yet, so setup that already ran
            // in this process is not repeated.
            if (Android.App.Application.Context == null)
                new Android.App.Application();
            Forms.Init(null, null);
            // The disk-backed provider is registered only once, because DependencyService.Get
            // returns null until something is registered.
            if (DependencyService.Get<IFileSystemProvider>() == null)
                DependencyService.RegisterSingleton(PlatformServicesTests.DiskProxy.For<IFileSystemProvider>(Root));
            Settings.Init(new NativeUserSettings());
        }

        [Fact]
        public async Task AttachmentWhoseFileWasDeletedIsWrittenAgain()
        {
            // Binding port 0 makes the OS pick a free port. The port is read, the socket released,
            // and HttpListener then claims that port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            using (var http = new HttpListener())
            {
                // HttpListener prefixes must end with a slash.
                http.Prefixes.Add($"http://127.0.0.1:{port}/");
                http.Start();
                // The attachment service downloads from the endpoint in the user settings, so it
                // has to point at this listener before the download.
                Settings.UserSettings.ServerEndPoint = $"http://127.0.0.1:{port}";
                // The background task serves exactly one request, answering it with the bytes of
                // "photo".
                _ = Task.Run(async () =>
                {
                    var context = await http.GetContextAsync();
                    var bytes = Encoding.UTF8.GetBytes("photo");
                    context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                    context.Response.Close();
                });
                // A fresh GUID gives the attachment a cache path that no earlier run has used.
                var attachment = new AttachmentDTO { ID = Guid.NewGuid(), SubjectID = 3, Filename = "photo.jpg" };
                var service = new OfflineAttachmentsService();

                var path = await service.DownloadAndSaveAttachment(attachment);
                // Deleting the cached file leaves the cache without its file for the next call.
                File.Delete(path);

                // The second call must return the same path and write the file there again with
                // the downloaded content.
                Assert.Equal(path, await service.DownloadAndSaveAttachment(attachment));
                Assert.Equal("photo", File.ReadAllText(path));
            }
        }

        [Fact]
        public async Task OfflineStoreReadsCommentsAndDimensionDescriptionsBackById()
        {
            // This test and the equipment test set different endpoints, and each first checks that
            // its store is empty.
            Settings.UserSettings.ServerEndPoint = "http://127.0.0.1:5001/";
            // The store writes through a disk-backed external file system under the shared root.
            IChecklistOfflineDataContext store = new OfflineDataService(PlatformServicesTests.DiskProxy.For<IExternalFileSystem>(Root));
            Assert.Empty(await store.GetAllAsync<FeedbackComment>());

            await store.SaveAsync(new FeedbackComment { ID = 4, RouteFeedbackComment = "Valve checked" });
            await store.SaveAsync(new PlanningDimensionDescription { ID = 2, Name = "Area" });

            // The null-conditional makes a missing record fail the comparison with null instead of
            // throwing.
            Assert.Equal("Valve checked", (await store.GetAsync<FeedbackComment>(4))?.RouteFeedbackComment);
            Assert.Equal("Area", (await store.GetAsync<PlanningDimensionDescription>(2))?.Name);
        }

        [Fact]
        public async Task OfflineStoreEquipmentsFollowSavedAndDeletedRouteFeedbacks()
        {
            Settings.UserSettings.ServerEndPoint = "http://127.0.0.1:5002/";
            IChecklistOfflineDataContext store = new OfflineDataService(PlatformServicesTests.DiskProxy.For<IExternalFileSystem>(Root));
            Assert.Empty(await store.GetAllAsync<RouteEquipmentFeedback>());

            // The equipment is saved as part of its parent route feedback, and is then read back
            // as a type of its own.
            var feedback = new RouteFeedback { ID = 5, Equipments = { new RouteEquipmentFeedback { RouteFeedbackID = 5, InstallationLocal = "Pump 1" } } };
            await store.SaveAsync(feedback);
            Assert.Equal(new[] { "Pump 1" }, (await store.GetAllAsync<RouteEquipmentFeedback>()).Select(e => e.InstallationLocal));

            // Deleting the parent route feedback has to delete its equipment too.
            await store.DeleteAllAsync(new[] { feedback });
            Assert.Empty(await store.GetAllAsync<RouteEquipmentFeedback>());

            // Deleting a route deletes its route feedbacks, and their equipments with them.
            await store.SaveAsync(new Route { ID = 9 });
            // The route feedback is linked to route 9 through ForeignID, and its equipment has no
            // RouteFeedbackID set.
            await store.SaveAsync(new RouteFeedback { ID = 6, ForeignID = 9, Equipments = { new RouteEquipmentFeedback { InstallationLocal = "Pump 2" } } });
            // Single also confirms that the earlier delete left no equipment behind.
            Assert.Single(await store.GetAllAsync<RouteEquipmentFeedback>());
            // A new Route object with only ID 9 is passed, so the delete has to match by ID, not
            // by instance, for the cascade to reach the equipment.
            await store.DeleteAllAsync(new[] { new Route { ID = 9 } });
            Assert.Empty(await store.GetAllAsync<RouteEquipmentFeedback>());
        }
    }
}
