/*
 * Drives an app built on DefaultProcessEquipmentBootstrapper through its real screens. xUnit
 * creates one EquipmentApp per collection and shares it with every test, and each fact passes the
 * name of an EquipmentDriver method to its Run. The driver keeps the Phone from Start in a static
 * field, so Start must run before any other step. Every step waits through Until, which refreshes
 * the phone and fails with the screen's text. Each step ends by popping back to home, because the
 * next step opens its screens from there.
 */
extern alias PlatformAndroid;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.App;
using AndroidDevice;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.Logbook.ViewModels;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Xunit;
using Container = Quaveno.Shared.IoC.Container;

namespace Quaveno.Tests.ProcessEquipment
{
    /// <summary>
    /// An app on DefaultProcessEquipmentBootstrapper (the base of the DataAnalytics and ProcessDisplay apps), started
    /// on the device runner against the server stand-in, logged in, in a load context of its own (its statics hold one
    /// app per context); its screens are opened through INavigator as the program opens them.
    /// </summary>
    public sealed class EquipmentApp : ServedApp
    {
        /// <summary>
        /// Passes the app name, its seed file and the type whose static methods hold the steps.
        /// </summary>
        public EquipmentApp() : base("ProcessEquipment", "ProcessEquipment/equipment-seed.json", typeof(EquipmentDriver)) { }
    }

    /// <summary>
    /// A concrete Application type, so the Android wrappers below have a type argument.
    /// </summary>
    public class EquipmentTestApp : Application<DefaultProcessEquipmentBootstrapper> { }

    /// <summary>The app head, as Quaveno.Mobile.DataAnalytics.Android's: the [Application] class and the launcher activity on
    /// Quaveno.Mobile.Platform.Android's wrappers.</summary>
    [Activity(Label = "ProcessEquipment", MainLauncher = true)]
    public class EquipmentLaunchActivity : PlatformAndroid::Quaveno.Mobile.Platform.DefaultNativeAppWrapper<EquipmentTestApp, DefaultProcessEquipmentBootstrapper> { }

    /// <summary>
    /// Marks the Android application class, on the same app and bootstrapper as the launch
    /// activity.
    /// </summary>
    [Application]
    public class EquipmentAndroidApp : PlatformAndroid::Quaveno.Mobile.Platform.ApplicationBase<EquipmentTestApp, DefaultProcessEquipmentBootstrapper> { }

    /// <summary>The steps, run in the app's load context; a check that fails throws with the screen as the phone shows it.</summary>
    public static class EquipmentDriver
    {
        /// <summary>
        /// Set by Start and read by Until, Step and the checks on the screen's text.
        /// </summary>
        static Phone phone;

        /// <summary>
        /// Resolved from the default container on each access.
        /// </summary>
        static INavigator Navigator => Container.Default.GetInstance<INavigator>();

        /// <summary>
        /// At each level the page's modal stack is checked first, then a MasterDetailPage's detail,
        /// then a NavigationPage's current page. The walk stops at the first page that is none of
        /// these and returns its view model as T, or null when it is another type.
        /// </summary>
        static T Top<T>() where T : class
        {
            var page = Xamarin.Forms.Application.Current.MainPage;
            while (true)
            {
                if (page.Navigation.ModalStack.LastOrDefault() is Page modal) page = modal;
                else if (page is MasterDetailPage md) page = md.Detail;
                else if (page is NavigationPage nav && nav.CurrentPage != null) page = nav.CurrentPage;
                else return page.BindingContext as T;
            }
        }

        /// <summary>
        /// Polls every 100 ms: refresh the phone, read, and return once the value is non-null and
        /// done accepts it. After the deadline it throws with the phone's text. With the default 20
        /// s that is about 200 polls.
        /// </summary>
        static async Task<T> Until<T>(Func<T> read, Func<T, bool> done, int seconds = 20)
        {
            for (var end = DateTime.Now.AddSeconds(seconds); ; await Task.Delay(100))
            {
                phone.Update();
                var value = read();
                if (value != null && done(value)) return value;
                if (DateTime.Now > end) throw new TimeoutException(phone.Text);
            }
        }

        /// <summary>
        /// The Until below returns home only once it is activated and the user is authenticated.
        /// Otherwise it calls Step, which returns null so polling continues for up to 60 s.
        /// </summary>
        public static async Task Start(string server)
        {
            Plugin.Settings.CrossSettings.Current.Clear(); // a fresh install
            // Launches the app from the assembly that holds the launch activity.
            phone = Phone.Launch(typeof(EquipmentLaunchActivity).Assembly, "ProcessEquipment");
            // Privacy declaration, then home, which sends an unknown user to the login screen.
            await Until(() => Top<HomeViewModel>() is { IsActivated: true } home && Settings.UserSettings.IsAuthenticated ? home : Step(server), vm => true, 60);
        }

        /// <summary>
        /// Takes at most one action per poll and always returns null.
        /// </summary>
        static HomeViewModel Step(string server)
        {
            // One login: the login screen stays up while home loads, and a second login would replace that home later.
            if (Top<DefaultLoginViewModel>() is { } login && !login.LoginCommand.IsRunning && !Settings.UserSettings.IsAuthenticated)
            {
                // The login screen is given the server URL with a trailing slash.
                login.ServerEndpoint = server + "/";
                login.UsernameOrEmail = "ana";
                login.Password = "ana123";
                // Not awaited. Later polls see IsRunning until the login finishes.
                login.LoginCommand.Execute(null);
            }
            else if (phone.Text.Contains("<ACCEPT>")) phone.Send("tap ACCEPT");
            return null;
        }

        /// <summary>
        /// Opens live values for tags 1 and 2 and waits until both are listed.
        /// </summary>
        static async Task<RealTimeTagValuesViewModel> LiveValues()
        {
            await Navigator.PushAsync<RealTimeTagValuesViewModel>(vm => vm.TagIDs = new[] { 1, 2 });
            return await Until(() => Top<RealTimeTagValuesViewModel>(), vm => vm.Tags.Count == 2);
        }

        /// <summary>
        /// Pops the top screen, then waits until T's screen is on top.
        /// </summary>
        static async Task Back<T>() where T : class
        {
            await Navigator.PopAsync(false, true);
            await Until(() => Top<T>(), vm => true);
        }

        public static async Task LiveValuesUpdate()
        {
            // Follows tag 2.
            var tag = (await LiveValues()).Tags.First(t => t.ID == 2);
            // The tag's value label, bound to Value, shows more than one of the pushed values.
            var shown = new HashSet<string>();
            // Each poll formats the value to one decimal and records it if the phone shows that
            // text. The step finishes once two different values have been seen.
            await Until(() => tag.Value.ToString("0.0"), value => { if (phone.Text.Contains(value)) shown.Add(value); return shown.Count > 1; });
            // Returns home for the next step.
            await Back<HomeViewModel>();
        }

        public static async Task AdditionalDetails()
        {
            var live = await LiveValues();
            // Selects tag 2 before asking for more details.
            await live.SelectCommand.ExecuteAsync(live.Tags.First(t => t.ID == 2));
            await live.MoreDetailsCommand.ExecuteAsync();
            // Waits for the extended view to load tag 2's unit, then for its text on screen.
            await Until(() => Top<TagExtendedViewModel>(), vm => vm.Tag?.Unit == "degC");
            await Until(() => phone.Text, text => text.Contains("Digester temperature") && text.Contains("108 / 172"));
            // Two screens were pushed, so two pops return home.
            await Back<RealTimeTagValuesViewModel>();
            await Back<HomeViewModel>();
        }

        public static async Task EquipmentCard()
        {
            // Opens the card of equipment 1.
            await Navigator.PushAsync<EquipmentInfoViewModel>(vm => vm.Equipment = new EquipmentDetail { ID = 1 });
            // Waits until the card has its identifier and MotorsCommand can run.
            var card = await Until(() => Top<EquipmentInfoViewModel>(), vm => vm.Equipment.Identifier == "P-101" && vm.MotorsCommand.IsEnabled);
            // Runs a card command, waits until the opened screen satisfies loaded, then returns to
            // the card so the next command runs from it.
            async Task Opens<T>(ICommandEx command, Func<T, bool> loaded) where T : class
            {
                await command.ExecuteAsync();
                await Until(() => Top<T>(), loaded);
                await Back<EquipmentInfoViewModel>();
            }
            // The expected counts come from the server's seed for equipment 1.
            await Opens<RealTimeEquipmentTagValuesViewModel>(card.VariablesCommand, vm => vm.Tags.Count == 4);
            await Opens<ControlValvesViewModel>(card.ControlValvesCommand, vm => vm.TagAggregates?.Count == 1);
            await Opens<OnOffValvesViewModel>(card.OnOffValvesCommand, vm => vm.TagAggregates?.Count == 1);
            await Opens<MotorsViewModel>(card.MotorsCommand, vm => vm.TagAggregates?.Count == 1);
            await Opens<NewsFeedViewModel>(card.RelatedPostsCommand, vm => vm.Items?.Count > 0);
            await Opens<EquipmentAttachmentsViewModel>(card.AttachmentsCommand, vm => vm.SavedAttachments.Count == 1);
            await Back<HomeViewModel>();
        }
    }

    /// <summary>
    /// xUnit builds one EquipmentApp for every class in this collection and runs those classes one
    /// after another.
    /// </summary>
    [CollectionDefinition("EquipmentApp")]
    public class EquipmentAppCollection : ICollectionFixture<EquipmentApp> { }

    [Collection("EquipmentApp")]
    public class ProcessEquipmentTests
    {
        readonly EquipmentApp app;
        /// <summary>
        /// xUnit injects the shared collection fixture.
        /// </summary>
        public ProcessEquipmentTests(EquipmentApp app) => this.app = app;

        [Fact]
        public Task LiveValuesFollowTheServersPushes() => app.Run(nameof(EquipmentDriver.LiveValuesUpdate));

        [Fact]
        public Task AdditionalDetailsShowTheTag() => app.Run(nameof(EquipmentDriver.AdditionalDetails));

        [Fact]
        public Task EquipmentCardAndEachScreenItOpensLoad() => app.Run(nameof(EquipmentDriver.EquipmentCard));
    }
}
