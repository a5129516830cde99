namespace Quaveno.Mobile.Forms.Core.MVVM
{
    using System;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using Quaveno.Shared.Service.Clients;
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Sys;
    using Quaveno.Shared.Core;
    using Quaveno.Shared.Core.Analytics;
    using Quaveno.Shared.Core.MVVM;
    using static Quaveno.Shared.Core.Settings;
    using Quaveno.Shared.IoC;
    using GalraTec;
    using Ralronix.Domain.Common;
    using Ralronix.Domain.Common.Extensions;
    using Ralronix.Domain.Interface;
    using Xamarin.Forms;
    using Platform = Ralronix.Domain.Common.Platform;
    using IoC = Quaveno.Shared.IoC;

    public class DefaultBootstrapper : AbstractFormsBootstrapper, IStartUpNavigator
    {
        #region Properties

        /// <summary>
        /// Null until ConfigureApplication runs; reading Navigator before that throws.
        /// </summary>
        private Lazy<INavigator> _navigator;
        protected INavigator Navigator => this._navigator.Value;

        private Lazy<IDialogService> _dialogService;
        protected IDialogService DialogService => this._dialogService.Value;

        #endregion

        #region Container configuration

        /// <summary>
        /// The container configuration.
        /// </summary>
        /// <param name="container">The IoC container to be used.</param>
        protected override void ConfigureContainer(IContainer container)
        {
            Platform.ExecuteSafely("ExceptionHandlerRegistry", () =>
            {
                // Removing before adding keeps exactly one subscription if ConfigureContainer runs
                // more than once; the handlers are never stacked.
                AppDomain.CurrentDomain.UnhandledException -= OnDomainUnhandleException;
                AppDomain.CurrentDomain.UnhandledException += OnDomainUnhandleException;

                // Same remove-then-add pattern for unobserved task exceptions, so each one is
                // reported once.
                TaskScheduler.UnobservedTaskException -= this.OnUnobservedTaskException;
                TaskScheduler.UnobservedTaskException += this.OnUnobservedTaskException;
            });

            // Base configuration runs after the handlers are attached, so failures during
            // registration are already reported.
            base.ConfigureContainer(container);

            // Start up app
            container.RegisterSingleton<IStartUpNavigator>(() => this);

            // Authentication manager
            container.Register<IAuthenticationManager, AuthenticationManager>();

            // Register Rest Services
            RestServicesWrapper.RegisterServices(container, () => Mobile.Platform.Net.NetworkService.Instance.IsConnected);
        }

        /// <summary>
        /// The container is configured but is not built yet and therefore we cannot get instances from this
        /// container. Once the container is built, this method gets fired and allow derived class to set
        /// fields quickly by taking advantage of the DI container
        /// </summary>
        /// <param name="container">The IoC container to be used.</param>
        protected override void ConfigureApplication(IContainer container)
        {
            // The container is built only at this point, so navigator and dialog service are
            // resolved lazily on first use rather than during configuration.
            this._navigator = new Lazy<INavigator>(container.GetInstance<INavigator>);
            this._dialogService = new Lazy<IDialogService>(container.GetInstance<IDialogService>);
        }

        #endregion

        #region Views

        /// <summary>
        /// Register the views.
        /// </summary>
        /// <param name="viewFactory">The viewfactory where the view encapsulating class will have to be registered.</param>
        protected override void RegisterViews(IViewFactory<Element> viewFactory)
        {
            viewFactory.Register<DefaultLoginViewModel, NavigationBasePage<LoginPage>>();
            viewFactory.Register<DefaultAccountRecoveryViewModel, DefaultAccountRecoveryView>();
            viewFactory.Register<DefaultAccountRecoveryCredentialsUpdateViewModel, DefaultAccountRecoveryCredentialsUpdateView>();
            viewFactory.Register<DefaultAccountRegistrationViewModel, DefaultAccountRegistrationView>();
            viewFactory.Register<DefaultAccessCodeVerificationViewModel, DefaultAccessCodeVerificationView>();

            viewFactory.Register<UserProfileViewModel, UserProfileView>();
            // The current user's profile reuses the general profile view.
            viewFactory.Register<CurrentUserProfileViewModel, UserProfileView>();
            viewFactory.Register<MillsViewModel, ItemsListView>();
            viewFactory.Register<CountriesViewModel, ItemsListView>();
            viewFactory.Register<MillEditorViewModel, MillEditorView>();
            viewFactory.Register<CredentialsUpdateViewModel, CredentialsUpdateView>();

            viewFactory.Register<DefaultMainMenuViewModel, DefaultMainMenuView>();
            viewFactory.Register<DefaultAttachmentsViewModel, DefaultAttachmentsView>();
            viewFactory.Register<DefaultAttachmentsEnlargedViewModel, DefaultAttachmentsEnlargedView>();
            viewFactory.Register<DefaultAboutViewModel, DefaultAboutView>();
            viewFactory.Register<DefaultPrivacyViewModel, DefaultPrivacyView>();
            viewFactory.Register<SimpleInfoViewModel, SimpleInfoView>();
            viewFactory.Register<ItemsListViewModel, ItemsListView>();
            viewFactory.Register<LogViewModel, LogView>();
            viewFactory.Register<WelcomeViewModel, WelcomeView>();
            viewFactory.Register<AutoUpdateViewModel, AutoUpdateView>();
            viewFactory.Register<DefaultPdfViewerViewModel, DefaultPdfViewerView>();
            viewFactory.Register<DefaultWebBrowserViewModel, DefaultWebBrowserView>();

            // Item view models are registered against cell templates for list rendering; the more
            // specific interfaces come before IItem.
            viewFactory.Register<IItemInfo, ViewCell<ItemInfoView>>();
            viewFactory.Register<IDescribedItem, ViewCell<DescribedItemView>>();
            viewFactory.Register<IItem, ViewCell<ItemView>>();
        }

        /// <summary>
        /// Method executed after the main page has been set. This occurs after initialization. In this phase
        /// is when the default behavior is to determine whether or not display the introduction and after
        /// to set the main page to be the main menu or the login page depending on the app state.
        /// </summary>
        protected override async Task Start()
        {
            AppInsights.Identify();

            // Written before any navigation, so the access time is recorded even if the welcome
            // screen is shown.
            UserSettings.LastAccess = DateTime.Now;

            // The welcome presentation wins over home; when it is shown, Start returns early and
            // the user info refresh below does not run.
            if (await this.ShouldDisplayWelcomePresentation())
            {
                await this.ResetToWelcomePresentationAsync().IgnoreContext();
                return;
            }

            await ((IStartUpNavigator)this).ResetToHomeAsync().IgnoreContext();

            // manage for auto updateable apps
            var navigationInfoManager = IoC.Container.Default.GetInstance<IAuthenticationManager>();
            // Fire-and-forget: startup does not wait for the user info refresh, and its result and
            // any failure are not observed here.
            _ = navigationInfoManager.UpdateUserInfoAsync();
        }

        #endregion

        #region Authentication

        private static void OnDomainUnhandleException(object sender, UnhandledExceptionEventArgs e)
        {
            Platform.ExecuteSafely(() =>
            {
                // The event carries an object, not necessarily an Exception; non-exception
                // payloads are skipped and not reported.
                if (!(e.ExceptionObject is Exception unhandled)) return;

                // Marks the report so it can be told apart from handled errors; the runtime is
                // treating this exception as fatal.
                unhandled.Data["IsTerminating"] = true;
                if (sender != null) unhandled.Data["sender"] = sender.ToString();

                unhandled.Report("OnDomainUnhandleException");
            });
        }

        /// <summary>
        /// Manage unobserved task exceptions
        /// </summary>
        /// <param name="sender">Instance generating</param>
        /// <param name="e">Unobserved task exception</param>
        protected virtual void OnUnobservedTaskException(object sender, UnobservedTaskExceptionEventArgs e)
        {
            e.Exception.Report(nameof(this.OnUnobservedTaskException));
            // Marking it observed keeps the runtime from escalating the exception after it has
            // been reported.
            e.SetObserved();
        }

        /// <summary>
        /// Called after login success
        /// </summary>
        /// <returns>Nothing. Asynchronous method that waits until login process ends</returns>
        protected virtual async Task OnLoginSuccess()
        {
            AppInsights.Track("Login - Success");
            AppInsights.Identify();
            await this.ResetToHomeAsync();
        }

        /// <summary>
        /// Called after login error
        /// </summary>
        /// <param name="error">Login error</param>
        /// <returns>Nothing. Asynchronous method that waits until error processing ends</returns>
        protected virtual async Task OnLoginError(Exception error)
        {
            AppInsights.Track("Login - Error");
            await this.DialogService.Alert(Strings.Error, error.Message);
            error.Report();
        }

        /// <summary>
        /// Method to reset to the default authentication (login) page.
        /// </summary>
        /// <returns>Asynchronous task awaitable</returns>
        public virtual Task ResetToAuthenticationViewAsync() => this.ResetToAuthenticationViewAsync<DefaultLoginViewModel>();

        /// <summary>
        /// Method to reset to the default authentication (login) page.
        /// </summary>
        /// <returns>Asynchronous task awaitable</returns>
        public async Task ResetToAuthenticationViewAsync<TViewModel>() where TViewModel : DefaultLoginViewModel
        {
            // Stored credentials are cleared first, so the login page never starts with a stale
            // session.
            UserSettings.ClearAuthenticationInfo();
            await this.ResetToAsync<TViewModel>(vm =>
            {
                // The handlers are attached through the reset callback so they are set before the
                // login page becomes usable.
                vm.Succeeded += async (_, __) => await this.OnLoginSuccess();
                vm.Error += async (_, error) => await this.OnLoginError(error);
            }).IgnoreContext();
        }

        protected async Task ResetToAsync<TViewModel>(Action<TViewModel> setStateAction = null) where TViewModel : class, IViewModel
        {
            await this.Navigator.ResetToAsync(setStateAction, true).IgnoreContext();
        }

        protected virtual void ResetTo(Page page)
        {
            // MainPage must be set on the UI thread, so the assignment is marshalled there.
            Platform.RunOnUiThread(() => Application.Current.MainPage = page);
        }

        /// <summary>
        /// Reset to home page
        /// </summary>
        /// <returns>Not applicable. Asynchronous method that awaits until first page is shown</returns>
        Task IStartUpNavigator.ResetToHomeAsync()
        {
            // we need to check if user is registered and so behave accordingly
            return UserSettings.IsAuthenticatedWithUserInfo
                    ? this.ResetToHomeAsync()
                    : this.ResetToAuthenticationViewAsync();
        }

        /// <summary>
        /// Reset to home page. This basically discards any app state. It is a standard way for apps to start over.
        /// </summary>
        /// <returns>Asynchronous task to wait for</returns>
        public virtual async Task ResetToHomeAsync()
        {
            UserSettings.LastAccess = DateTime.Now;
            // Pauses here only when a debugger is attached; otherwise execution continues.
            if (Debugger.IsAttached) Debugger.Break();
            await this.ResetToAsync<DefaultMainMenuViewModel>().IgnoreContext();
        }

        /// <summary>
        /// Method to determine whether or not the presentation should be shown and display this in concordance later.
        /// </summary>
        /// <returns>True if the presentation is recommended, false if not</returns>
        public virtual Task<bool> ShouldDisplayWelcomePresentation()
        {
            // With no stored privacy timestamp, GetValueOrDefault yields DateTime.MinValue, so any
            // real LastUpdate is later and the welcome presentation is shown on first run.
            var result = DefaultPrivacyViewModel.LastUpdate > UserSettings.PrivacyTimestamp.GetValueOrDefault();
            return Task.FromResult(result);
        }

        /// <summary>
        /// Method to reset to the presentation.
        /// It is explicit and wait for the async task caller with the inarg viewmodel found in the container
        /// </summary>
        /// <returns>Visual element encapsulating the presentation view model</returns>
        public virtual Task ResetToWelcomePresentationAsync() => this.ResetToAsync<WelcomeViewModel>();

        /// <summary>
        /// Request authentication
        /// </summary>
        /// <param name="confirm"></param>
        /// <param name="canExit">True to allow exit, false to not</param>
        /// <returns></returns>
        public virtual async Task<bool> RequestAuthenticationAsync(bool confirm, bool canExit)
        {
            // Credentials are cleared even if the user then declines the confirmation, so
            // declining leaves the app signed out.
            UserSettings.ClearAuthenticationInfo();

            if (confirm)
            {
                // Returning false here means the login modal is never shown.
                if (!await this.DialogService.Confirm("Credentials revalidation required, would you like to validate now?")) return false;
            }

            // The result is completed by the modal's success or cancel handler, so the returned
            // task finishes only when the user leaves the login modal.
            var authenticationTaskCompletionSource = new TaskCompletionSource<bool>();

            await this.Navigator.PushModalAsync<DefaultLoginViewModel>(vm =>
            {
                vm.CanExit = canExit;
                // The server address cannot be changed during re-authentication.
                vm.CanConfigureServerAddress = false;
                vm.Succeeded += async (_, __) =>
                {
                    await this.Navigator.PopModalAsync();
                    // TrySetResult keeps a second success or cancel event from throwing after the
                    // source is already completed.
                    authenticationTaskCompletionSource.TrySetResult(true);
                };
                // An error does not complete the task; the modal stays open so the user can retry
                // or cancel.
                vm.Error += async (_, error) => await this.OnLoginError(error);
                vm.Cancelled += async (_, __) =>
                {
                    await this.Navigator.PopModalAsync();
                    authenticationTaskCompletionSource.TrySetResult(false);
                };
            }).IgnoreContext();

            return await authenticationTaskCompletionSource.Task;
        }

        /// <summary>
        /// Method to show the about page
        /// </summary>
        public virtual async Task ShowAboutViewAsync(bool asModal)
        {
            if (asModal)
            {
                await this.Navigator.PushModalAsync<DefaultAboutViewModel>().IgnoreContext();
            }
            else
            {
                await this.Navigator.PushAsync<DefaultAboutViewModel>().IgnoreContext();
            }
        }

        public virtual async Task ShowPrivacyPolicyViewAsync(bool asModal)
        {
            if (asModal)
            {
                await this.Navigator.PushModalAsync<DefaultPrivacyViewModel>().IgnoreContext();
            }
            else
            {
                await this.Navigator.PushAsync<DefaultPrivacyViewModel>().IgnoreContext();
            }
        }

        /// <summary>
        /// Method to sign out if the user is signed in.
        /// </summary>
        /// <param name="confirm">Whether or not to request a confirmation to the user.</param>
        public virtual async Task SignOutAsync(bool confirm = true)
        {
            if (confirm)
            {
                if (!await this.DialogService.Confirm(Strings.LogoutConfirmation)) return;
            }

            // The view is reset to login before the logout call, so the UI changes even if the
            // logout request fails.
            await this.ResetToAuthenticationViewAsync().IgnoreContext();

            // The logout call is wrapped so its failures are reported without propagating to the
            // caller.
            await Platform.ExecuteSafely("Logout Process", () => IoC.Container.Default.GetInstance<IAuthenticationManager>().LogoutAsync());
        }

        /// <summary>
        /// Shows the specified URI by specific apps
        /// </summary>
        /// <param name="uri"></param>
        public virtual Task OpenUriAsync(Uri uri) => this.ExecuteSafely(nameof(OpenUriAsync), async () =>
        {
            // The first link that maps to a known page opens it and stops; unmatched links fall
            // through to the scheme check below.
            foreach (var linkPayload in LinkMatcher.Default.ParseLink(uri.AbsoluteUri))
            {
                AppInsights.Track(nameof(OpenUriAsync), new { uri = linkPayload.Link.GetDescription() });

                switch (linkPayload.Link)
                {
                    case Link.PrivacyPolicy: await this.ShowPrivacyPolicyViewAsync(false); return;
                    case Link.About: await this.ShowAboutViewAsync(false); return;
                }
            }

            // embedded opbrowser
            if (new[] { Uri.UriSchemeHttp, Uri.UriSchemeHttps }.Contains(uri.Scheme))
            {
                await this.Navigator.PushAsync<DefaultWebBrowserViewModel>(vm => vm.Url = uri.ToString()).IgnoreContext();
                return;
            }

            // traditional opbrowsers
            Device.OpenUri(uri);
        });

        #endregion
    }
}
