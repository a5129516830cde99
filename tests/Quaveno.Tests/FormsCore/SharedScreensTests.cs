using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Quaveno.Tests.FormsCore.FormsCoreApp;

namespace Quaveno.Tests.FormsCore
{
    /// <summary>
    /// The shared screens' jobs, each through the view model the framework puts on screen, against the
    /// server stand-in. One collection with the other tests that set Settings, since the app's statics
    /// live per process.
    /// </summary>
    [Collection("Settings")]
    public class SharedScreensTests
    {
        [Fact]
        public async Task WelcomeRecordsPrivacyAcceptanceAndMovesOnToLogin()
        {
            // Get starts the app on its first call only; every later test reuses the same app and
            // server.
            await Get();
            // With no login and no privacy timestamp, Run must open the welcome screen first, as
            // the next Screen call waits for.
            Settings.UserSettings.ClearAuthenticationInfo();
            Settings.UserSettings.PrivacyTimestamp = null;
            await Bootstrapper.Run();

            var welcome = await Screen<WelcomeViewModel>();
            await welcome.PrivacyAcceptanceCommand.TryExecuteAsync();
            await welcome.DoneCommand.TryExecuteAsync();

            // Accepting the privacy notice stores DefaultPrivacyViewModel.LastUpdate as the
            // timestamp, and Done then leads to the login screen.
            Assert.Equal(DefaultPrivacyViewModel.LastUpdate, Settings.UserSettings.PrivacyTimestamp);
            await Screen<DefaultLoginViewModel>();
        }

        [Fact]
        public async Task LoginWithTheRightPasswordOpensHome()
        {
            var app = await Get();
            // LogIn resets to the login screen, fills in the server URL, user and password, and
            // runs the login command.
            await app.LogIn("ana", "ana123");

            Assert.True(Settings.UserSettings.IsAuthenticated);
            // Logging in by user name stores the e-mail the server holds for that account.
            Assert.Equal("ana@plant.example", Settings.UserSettings.Email);
            await Screen<DefaultMainMenuViewModel>();
        }

        [Fact]
        public async Task LoginWithAWrongPasswordReportsTheErrorAndStaysSignedOut()
        {
            var app = await Get();
            await Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            Exception error = null;
            // The Error event is kept so the test can check that the failure was reported.
            login.Error += (_, e) => error = e;
            login.ServerEndpoint = app.ServerUrl;
            login.UsernameOrEmail = "ana";
            login.Password = "wrong";

            await login.LoginCommand.TryExecuteAsync();

            Assert.NotNull(error);
            Assert.False(Settings.UserSettings.IsAuthenticated);
            // The same view model instance must still be on top, so no navigation took place, not
            // even to a fresh login screen.
            Assert.Same(login, await Screen<DefaultLoginViewModel>());
        }

        [Fact]
        public async Task AnAnonymousLoginWithoutAServerAddressStaysOnTheLoginScreen()
        {
            var app = await Get();
            await Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            var succeeded = false;
            login.Succeeded += (_, __) => succeeded = true;
            login.ServerEndpoint = "plant-server"; // typed without its scheme: no server is defined
            login.Email = "visitor@plant.example";

            try
            {
                await login.AnonymousLoginCommand.TryExecuteAsync();

                Assert.False(succeeded);
                Assert.Same(login, await Screen<DefaultLoginViewModel>());
            }
            finally
            {
                Settings.UserSettings.ServerEndPoint = app.ServerUrl;
            }
        }

        [Fact]
        public async Task AboutShowsTheServerInfo()
        {
            var app = await Get();
            await app.LogIn("ana", "ana123");
            // ResetToAsync makes About the root page, so the logged-in main menu is left behind.
            await Navigator().ResetToAsync<DefaultAboutViewModel>();
            var about = await Screen<DefaultAboutViewModel>();

            // Without the appearing signal the view model would not activate, and ServerInfo would
            // stay null until Until times out.
            await Appear();

            await Until(() => about.ServerInfo != null);
            Assert.Equal("1.0.0-stand-in", about.ServerInfo.Version);
        }

        [Fact]
        public async Task RecoveryCodeFlowSetsANewPassword()
        {
            var app = await Get();
            await Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            login.ServerEndpoint = app.ServerUrl;
            // The recovery screen opens for the server address just typed.
            await login.RecoverPasswordCommand.TryExecuteAsync();

            var recovery = await Screen<DefaultAccountRecoveryViewModel>();
            recovery.Email = "bruno@plant.example";
            await recovery.AccountVerificationCodeRequestCommand.TryExecuteAsync();
            var code = await Screen<DefaultAccessCodeVerificationViewModel>();
            string alert = null;
            // A second subscriber, keyed on the code view model, records the alert's message; the
            // app's own subscriber still answers it.
            MessagingCenter.Subscribe<Page, AlertArguments>(code, Page.AlertSignalName, (_, a) => alert = a.Message);
            code.VerificationCode = "0"; // mistyped (codes have six digits)
            await code.ConfirmVerificationCodeCommand.TryExecuteAsync();
            // Unsubscribing right away keeps later alerts from overwriting the recorded message.
            MessagingCenter.Unsubscribe<Page, AlertArguments>(code, Page.AlertSignalName);
            Assert.Equal("Invalid verification code!", alert);
            // MailedCode scans the console copy of the server's mail log and takes the last match,
            // so this is the newest code sent to bruno.
            code.VerificationCode = app.MailedCode("bruno@plant.example");
            await code.ConfirmVerificationCodeCommand.TryExecuteAsync();

            var credentials = await Screen<DefaultAccountRecoveryCredentialsUpdateViewModel>();
            await Appear();
            // Waiting for the account name shows that the screen has loaded the account before the
            // new password is typed.
            await Until(() => credentials.Name == "bruno");
            credentials.Password = credentials.PasswordConfirmation = "bruno-new";
            await credentials.UpdateCredentialsCommand.TryExecuteAsync();

            Assert.True(Settings.UserSettings.IsAuthenticated);
            // Logging in again with the new password shows that the server stored it.
            await app.LogIn("bruno", "bruno-new");
            Assert.True(Settings.UserSettings.IsAuthenticated);
        }

        [Fact]
        public async Task ACodeRefusedByTheServerReportsItsFieldError()
        {
            var app = await Get();
            await Bootstrapper.ResetToAuthenticationViewAsync();
            var login = await Screen<DefaultLoginViewModel>();
            login.ServerEndpoint = app.ServerUrl;
            await login.RecoverPasswordCommand.TryExecuteAsync();
            var recovery = await Screen<DefaultAccountRecoveryViewModel>();
            recovery.Email = "ana@plant.example";
            await recovery.AccountVerificationCodeRequestCommand.TryExecuteAsync();
            var code = await Screen<DefaultAccessCodeVerificationViewModel>();
            code.VerificationCode = app.MailedCode("ana@plant.example");
            await code.ConfirmVerificationCodeCommand.TryExecuteAsync();
            var credentials = await Screen<DefaultAccountRecoveryCredentialsUpdateViewModel>();

            // A new code asked for from another device before this screen loads: the server refuses the confirmed one.
            using var http = new HttpClient { BaseAddress = new Uri(app.ServerUrl) };
            (await http.PostAsync("api/account/code/generate", new StringContent("{\"Email\":\"ana@plant.example\",\"Type\":1}", Encoding.UTF8, "application/json"))).EnsureSuccessStatusCode();
            // Appearing makes the screen refresh with the code confirmed earlier, which the new
            // code just generated has replaced.
            await Appear();

            // The refusal shows up as the refresh command's fault and error message, which the
            // test polls for.
            await Until(() => credentials.RefreshCommand.LastRunFaulted);
            Assert.Contains("Invalid verification code.", credentials.RefreshCommand.LastErrorMessage);
        }

        [Fact]
        public async Task ChoosingAMillThroughCountriesSavesTheUsersPreference()
        {
            var app = await Get();
            await app.LogIn("ana", "ana123");
            await Navigator().ResetToAsync<CurrentUserProfileViewModel>();
            var profile = await Screen<CurrentUserProfileViewModel>();

            await profile.SelectMillCommand.TryExecuteAsync();
            var countries = await Screen<CountriesViewModel>();
            await Appear();
            await Until(() => countries.Items?.Count() > 0);
            // The countries load only after the page appears, so the list is polled before Finland
            // is picked by name.
            countries.SelectedItem = countries.Items.First(c => c.Name == "Finland");
            await countries.SelectCommand.TryExecuteAsync();
            var mills = await Screen<MillsViewModel>();
            await Appear();
            await Until(() => mills.Items?.Count() > 0);
            // Single requires Finland to list exactly one mill; it goes in as the command's
            // parameter.
            await mills.SelectCommand.TryExecuteAsync(mills.Items.Single());

            // The saved preference is polled rather than read once, allowing the save to finish
            // after the command's task.
            await Until(() => Settings.UserSettings.MillId == 3);
            Assert.Equal("Lakeside Mill", profile.PreferedMill.Name);
        }

        [Fact]
        public async Task CredentialsUpdateChangesThePassword()
        {
            var app = await Get();
            await app.LogIn("ana", "ana123");
            await Navigator().ResetToAsync<CurrentUserProfileViewModel>();
            var profile = await Screen<CurrentUserProfileViewModel>();

            try
            {
                await profile.ChangePasswordCommand.TryExecuteAsync();
                var update = await Screen<CredentialsUpdateViewModel>();
                update.CurrentPassword = "ana123";
                update.NewPassword = update.PasswordConfirmation = "ana456";
                await update.SaveCommand.TryExecuteAsync();

                await app.LogIn("ana", "ana456");
                Assert.True(Settings.UserSettings.IsAuthenticated);
            }
            finally
            {
                // The password goes back to ana123 through the authentication manager whether the
                // test passed or not, because the other tests log in as ana with ana123.
                await Quaveno.Shared.IoC.Container.Default.GetInstance<IAuthenticationManager>()
                    .UpdateCredentials(new Quaveno.Service.Shared.Account.CredentialsUpdate { CurrentPassword = "ana456", NewPassword = "ana123" });
            }
        }

        [Fact]
        public async Task TheMillListOffersNewWhoseMillIsSavedListedAndChosen()
        {
            var app = await Get();
            await app.LogIn("ana", "ana123");
            await Navigator().ResetToAsync<CurrentUserProfileViewModel>();
            var profile = await Screen<CurrentUserProfileViewModel>();
            await profile.SelectMillCommand.TryExecuteAsync();
            var countries = await Screen<CountriesViewModel>();
            await Appear();
            await Until(() => countries.Items?.Count() > 0);
            countries.SelectedItem = countries.Items.First(c => c.Name == "Brazil");
            await countries.SelectCommand.TryExecuteAsync();
            await Screen<MillsViewModel>();
            await Appear();

            // The New toolbar item is found by its localized text and activated on the main
            // thread, as a tap would do.
            var add = Assert.Single(Top().ToolbarItems, i => i.Text == GalraTec.Strings.New);
            await OnMain(((Xamarin.Forms.IMenuItemController)add).Activate);
            var editor = await Screen<MillEditorViewModel>();
            editor.Mill.Name = "River Mill";
            await editor.SaveCommand.TryExecuteAsync();

            // Saving the new mill also makes it the profile's preferred mill.
            await Until(() => profile.PreferedMill?.Name == "River Mill");
            // The server's list must hold the new mill under the id now saved as the preference.
            var listed = await Quaveno.Shared.IoC.Container.Default.GetInstance<IConfigurationClient>().GetMillsByCountryAsync(1);
            Assert.Contains(listed, m => m.Name == "River Mill" && m.ID == Settings.UserSettings.MillId);
        }

        [Fact]
        public async Task AGridOfTilesTakesTheColumnCountOfTheOrientation()
        {
            await Get();
            GridView grid = null;
            // The grid is on no page, yet its columns must follow the size the main page is laid
            // out at.
            await OnMain(() => grid = new GridView { PortraitColumns = 1, LandscapeColumns = 3, ItemTemplate = new DataTemplate(typeof(Label)), ItemsSource = new[] { "a", "b", "c" } });
            var main = Application.Current.MainPage;
            try
            {
                // Wider than tall selects LandscapeColumns 3, so items a, b and c take columns 0,
                // 1 and 2.
                await OnMain(() => main.Layout(new Rectangle(0, 0, 640, 360)));
                Assert.Equal(new[] { 0, 1, 2 }, grid.Children.Select(Grid.GetColumn));

                // Taller than wide selects PortraitColumns 1, so all three items fall into column
                // 0.
                await OnMain(() => main.Layout(new Rectangle(0, 0, 360, 640)));
                Assert.Equal(new[] { 0, 0, 0 }, grid.Children.Select(Grid.GetColumn));
            }
            finally
            {
                // Laying the main page out at -1 by -1 clears the test sizes from the shared main
                // page.
                await OnMain(() => main.Layout(new Rectangle(0, 0, -1, -1)));
            }
        }

        [Fact]
        public async Task AToolbarItemHiddenTwiceLeavesOnePendingRemovalOnItsPage()
        {
            await Get();
            var page = new ContentPage();
            var item = new ToolbarItem { Text = "New" };
            page.ToolbarItems.Add(item);

            // Hide, show and hide again: each hide leaves a removal pending until the page
            // appears.
            ToolbarItemEx.SetIsVisible(item, false);
            ToolbarItemEx.SetIsVisible(item, true);
            ToolbarItemEx.SetIsVisible(item, false);

            // Page's private Appearing delegate is read by reflection to count the handlers that
            // are waiting.
            var appearing = (Delegate)typeof(Page).GetField(nameof(Page.Appearing), System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(page);
            // A single handler means the second hide replaced the pending removal instead of
            // adding another one.
            Assert.Single(appearing.GetInvocationList());
            // Appearing runs the pending removal, which takes the item off the page's toolbar.
            page.SendAppearing();
            Assert.Empty(page.ToolbarItems);
        }

        /// <summary>
        /// The navigator is resolved from the default container on every call.
        /// </summary>
        static INavigator Navigator() => Quaveno.Shared.IoC.Container.Default.GetInstance<INavigator>();
    }
}
