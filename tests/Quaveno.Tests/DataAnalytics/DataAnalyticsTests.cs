/*
 * Runs the DataAnalytics app end to end. One DataAnalyticsApp fixture starts the seeded server and
 * calls Driver.Start inside the app's load context, and each fact then runs one Driver step by
 * name. Start runs an Android main looper on a background thread, initializes Forms and App on
 * that thread, and logs in as "ana" through the login view model. Each step finds the view model
 * of the top page by polling and runs its commands. It waits with FormsCoreApp.Until for
 * asynchronous loads. Every step begins and ends on the main screen, because all steps share one
 * running app.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Threading;
using Android.OS;
using Quaveno.Mobile.DataAnalytics;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Platform;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Shared.Core;
using Quaveno.Tests.FormsCore;
using Quaveno.Tests.Logbook;
using Xamarin.Forms;
using Xunit;
using Application = Xamarin.Forms.Application;
using Container = Quaveno.Shared.IoC.Container;

namespace Quaveno.Tests.DataAnalytics
{
    /// <summary>
    /// The DataAnalytics app against the server stand-in on a free loopback port, driven through the view models its
    /// container and navigator create. The app lives in a load context of its own, since its statics (container,
    /// settings, Forms) hold one app per context and the other apps' tests start theirs in this process.
    /// </summary>
    public sealed class DataAnalyticsApp : ServedApp
    {
        /// <summary>
        /// The steps are found through reflection by the name passed to Run, so the facts below
        /// pass nameof(Driver.X) to keep those names in step.
        /// </summary>
        public DataAnalyticsApp() : base("DataAnalytics", "DataAnalytics/dataanalytics-seed.json", typeof(Driver)) { }
    }

    /// <summary>The steps, run in the app's load context: the app started as the device starts it (main looper, Forms.Init,
    /// App and its bootstrapper), logged in through its login screen; then each job through its view models.</summary>
    public static class Driver
    {
        /// <summary>
        /// Resolved on each use from the container of the current load context, so it belongs to
        /// the app started there.
        /// </summary>
        static INavigator Navigator => Container.Default.GetInstance<INavigator>();

        /// <summary>The page on top: the modal, else the detail's navigation stack, else the tab shown.</summary>
        static Page Top()
        {
            var page = Application.Current.MainPage;
            // With no modal open, LastOrDefault gives null and the main page is used. The loop
            // then unwraps master-detail and navigation pages. A TabbedPage is not unwrapped, so
            // it is itself returned, which TagPage relies on.
            page = page?.Navigation.ModalStack.LastOrDefault() ?? page;
            while (page is MasterDetailPage || page is NavigationPage)
                page = page is MasterDetailPage md ? md.Detail : ((NavigationPage)page).CurrentPage;
            return page;
        }

        /// <summary>The page on top once its view model is a <typeparamref name="T"/>, shown (so its view model activates).</summary>
        static async Task<T> Screen<T>() where T : class
        {
            T vm = null;
            // Polls until the top page's binding context is a T. The assignment inside the lambda
            // keeps the match in vm.
            await FormsCoreApp.Until(() => (vm = Top()?.BindingContext as T) != null);
            // Runs on the main looper thread, where the app's pages and view models live.
            await FormsCoreApp.OnMain(() => Top().SendAppearing());
            return vm;
        }

        public static async Task Start(string server)
        {
            var ready = new ManualResetEventSlim();
            // This thread becomes the Android main looper thread. ready.Wait holds Start until
            // MainLooper exists, so nothing posts to it too early. Looper.Loop blocks for the
            // thread's life, and IsBackground keeps the thread from holding the process open.
            new Thread(() => { Looper.PrepareMainLooper(); ready.Set(); Looper.Loop(); }) { IsBackground = true, Name = "main" }.Start();
            ready.Wait();
            await FormsCoreApp.OnMain(() =>
            {
                Forms.Init(null, null);
                foreach (var service in new[] { typeof(IDeviceInfo), typeof(IFileSystemProvider), typeof(IMediaService), typeof(IFileViewer) })
                    Inert.Register(service);
                var app = new App();
                Application.Current = app;
                // Cleared before the app starts, so it starts with no stored settings.
                Plugin.Settings.CrossSettings.Current.Clear();
                app.SendStart();
            });
            // Waits until the bootstrapper has started, then resets to the authentication view so
            // the login screen is on top whatever the start showed.
            await FormsCoreApp.Until(() => Application<Bootstrapper>.Bootstrapper.IsStarted);
            await Application<Bootstrapper>.Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            login.ServerEndpoint = server;
            login.UsernameOrEmail = "ana";
            login.Password = "ana123";
            await login.LoginCommand.TryExecuteAsync();
            await Screen<MainViewModel>();
        }

        public static async Task StartScreen()
        {
            var main = await Screen<MainViewModel>();
            // The lists load asynchronously. The seed is expected to give TT-102 as a recent tag,
            // FT-101 as a favourite and "Digester overview" as a recent list.
            await FormsCoreApp.Until(() => main.FavoriteTags?.Count > 0 && main.RecentTagLists?.Count > 0);
            Assert.Contains(main.RecentTags, t => t.Name == "TT-102");
            Assert.Contains(main.FavoriteTags, t => t.Name == "FT-101");
            Assert.Contains(main.RecentTagLists, l => l.Name == "Digester overview");

            await main.FavoriteTagCommand.TryExecuteAsync(main.RecentTags.First(t => t.Name == "TT-102"));
            // A pause before the refresh. After it, the reloaded favourites must include TT-102.
            await Task.Delay(500);
            await main.RefreshCommand.TryExecuteAsync();
            Assert.Contains(main.FavoriteTags, t => t.Name == "TT-102");
        }

        public static async Task TagPage()
        {
            await (await Screen<MainViewModel>()).TagSearchCommand.TryExecuteAsync();
            var search = await Screen<TagSearchViewModel>();
            // The search for "FT" must match exactly one tag. Per the end of this step, that tag
            // is FT-101.
            await search.SearchCommand.TryExecuteAsync("FT");
            search.SelectedItem = Assert.Single(search.FilteredItems);
            await search.SelectCommand.TryExecuteAsync();

            var tag = await Screen<LandingDataAnalyticsViewModel>();
            await FormsCoreApp.Until(() => tag.TagInfoViewModel.SelectedTagInfo?.Unit == "m3/h");
            var tabs = (TabbedPage)Top();
            // Switching tabs by code does not raise Appearing, so it is sent by hand to make the
            // live-values tab load.
            await FormsCoreApp.OnMain(() => { tabs.CurrentPage = tabs.Children[1]; tabs.CurrentPage.SendAppearing(); });
            var live = tag.TagRealTimeValueViewModel;
            // Accepts any of the live values 121, 122 or 123 for the single tag.
            await FormsCoreApp.Until(() => live.Tags?.Count == 1 && new[] { 121.0, 122, 123 }.Contains(live.Tags[0].Value));
            await FormsCoreApp.OnMain(() => { tabs.CurrentPage = tabs.Children[2]; tabs.CurrentPage.SendAppearing(); });
            await FormsCoreApp.Until(() => tag.TagAttachmentsViewModel.SavedAttachments?.Count == 1);

            // Two pops go back from the tag page, past the search page, to the main screen.
            await Navigator.PopAsync(false, true);
            await Navigator.PopAsync(false, true);
            var main = await Screen<MainViewModel>();
            await main.RefreshCommand.TryExecuteAsync();
            // Opening FT-101 makes it a recent tag once the main screen refreshes.
            Assert.Contains(main.RecentTags, t => t.Name == "FT-101");
        }

        public static async Task TagListPage()
        {
            var main = await Screen<MainViewModel>();
            await FormsCoreApp.Until(() => main.RecentTagLists?.Count > 0);
            main.SelectedTagListItem = main.RecentTagLists.First();
            await main.SelectTagListCommand.TryExecuteAsync();

            var list = await Screen<LandingDataTagListViewModel>();
            var trends = list.TrendsViewModel;
            // Two trends are expected, with 3 and then 2 data points, in that order.
            Assert.Equal(new[] { 3, 2 }, trends.TrendsItems.Select(t => t.TrendData.Count));
            Assert.Same(list.TagList, trends.TagList);
            Assert.Equal(2, list.DashBoardDetailsViewModel.DashBoardItems.Count);
            var bars = list.BarGraphDetailsViewModel;
            // Waits until the bar graph's update service has run at least once and the first bar
            // shows one of the accepted live values.
            await FormsCoreApp.Until(() => bars.UpdateService.LastUpdate != default && new[] { 121.0, 122, 123 }.Contains(bars.BarGraphItems.First().TagModel.Value));

            await Navigator.PopAsync(false, true);
            await Screen<MainViewModel>();
        }
    }

    /// <summary>
    /// Sharing the "Settings" collection with HandlerChainTests keeps the two from running in
    /// parallel. The class fixture starts the app once for all three facts.
    /// </summary>
    [Collection("Settings")]
    public class DataAnalyticsTests : IClassFixture<DataAnalyticsApp>
    {
        readonly DataAnalyticsApp app;
        public DataAnalyticsTests(DataAnalyticsApp app) => this.app = app;

        [Fact]
        public Task StartScreenShowsRecentAndFavouriteTagsAndTogglesAFavourite() => app.Run(nameof(Driver.StartScreen));

        [Fact]
        public Task TagPageShowsDetailsLiveValuesAndAttachments() => app.Run(nameof(Driver.TagPage));

        [Fact]
        public Task TagListPageShowsTrendsBarGraphsAndDashboardWithLiveValues() => app.Run(nameof(Driver.TagListPage));
    }
}
