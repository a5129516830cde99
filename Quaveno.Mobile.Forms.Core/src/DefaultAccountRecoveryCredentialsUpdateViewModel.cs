/*
 * Drives the screen that finishes account recovery. On first activation it fetches the stored name
 * and phone number for the email and verification code already present. It then lets the user
 * enter a new password and submit it. Submitting checks that both passwords match, then sends
 * name, email, code, phone, password and sign-in type to the account client. On success it signs
 * in with the new password, stores the token and current user in user settings, and resets
 * navigation to home. Failures become alerts, and a failed sign-in after a successful update
 * resets to the login screen. Email has no local field and is read and written through user
 * settings.
 */
using System;
using Ralronix.Domain.Common.Extensions;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Platform;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Lets a verified user set name, phone and password, then signs them in and goes home, or
    /// falls back to the login screen.
    /// </summary>
    public class DefaultAccountRecoveryCredentialsUpdateViewModel : ViewModel
    {
        /// <summary>
        /// Kept as a factory rather than a client: it is invoked again on every access of
        /// AccountService, so each account call below goes through whatever client the factory
        /// returns at that moment.
        /// </summary>
        private readonly Func<IAccountClient> _accountServiceFactory;

        private readonly Func<IConfigurationClient> _configurationServiceFactory;

        private readonly IDialogService _dialogService;

        /// <summary>
        /// Email lives here rather than in a field, and so do the auth token and current user
        /// written after sign-in.
        /// </summary>
        private readonly IUserSettings _settings;

        private readonly IDeviceInfo _device;

        private string password;

        private string passwordConfirmation;

        private string name;

        private string phoneNumber;

        private string verificationCode;

        /// <summary>
        /// Starts as ForgotPassword, the only type for which LoadUserInfoAsync prefills; the
        /// SignInType setter can change it before activation.
        /// </summary>
        private SignInIdentificationType signInType = SignInIdentificationType.ForgotPassword;

        private string serverEndpoint;

        private bool canExit;

        public DefaultAccountRecoveryCredentialsUpdateViewModel(
                                                            Func<IAccountClient> accountServiceFactory,
                                                            Func<IConfigurationClient> configurationServiceFactory,
                                                            IStartUpNavigator startNavigator,
                                                            IDialogService dialogService,
                                                            INavigator navigatorService,
                                                            IUserSettings settings,
                                                            IDeviceInfo device)
        {
            this._accountServiceFactory = accountServiceFactory;
            this._configurationServiceFactory = configurationServiceFactory;
            this._dialogService = dialogService;
            this._settings = settings;
            this._device = device;

            // Starts true; with CanExit true, OnExit returns false without consulting the base
            // class.
            this.CanExit = true;

            // Enabled only when email, password and confirmation are all non-blank; whether they
            // match is checked on submit.
            this.UpdateCredentialsCommand = AsyncCommand.Create(
                                                "Update Credentials",
                                                this.UpdateCredentialsAsync,
                                                () => this.CanTryRegister);

            // Both targets reset the navigation stack rather than pushing onto it.
            this.AuthenticationNavigationCommand = AsyncCommand.Create("Credentials Update -> Login", startNavigator.ResetToAuthenticationViewAsync);

            // Run from UserInfoSync only after sign-in and both user calls succeed.
            this.HomeNavigationCommand = AsyncCommand.Create("Credentials Update -> Home", startNavigator.ResetToHomeAsync);
            this.RefreshCommand = AsyncCommand.Create(
                                        "Load User Info",
                                        this.LoadUserInfoAsync);
        }

        /// <summary>
        /// Each access creates a fresh client from its factory.
        /// </summary>
        private IAccountClient AccountService => this._accountServiceFactory();

        /// <summary>
        /// Also invoked anew on each access; UserInfoSync reads it twice, so its two calls each go
        /// through a separate factory call.
        /// </summary>
        private IConfigurationClient ConfigurationService => this._configurationServiceFactory();

        public string Email
        {
            get
            {
                return this._settings.Email;
            }

            set
            {
                // Compares against the value in settings, so assigning the same email again writes
                // nothing and raises no events.
                if (string.Equals(this.Email, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._settings.Email = value;

                // Email takes part in CanTryRegister, so the command state is notified first.
                this.OnPropertyChanged(nameof(CanTryRegister));
                this.OnPropertyChanged();
            }
        }

        public string Password
        {
            get
            {
                return this.password;
            }

            set
            {
                if (string.Equals(this.password, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.password = value;
                this.OnPropertyChanged(nameof(CanTryRegister));
                this.OnPropertyChanged();
            }
        }

        public string PasswordConfirmation
        {
            get
            {
                return this.passwordConfirmation;
            }

            set
            {
                if (string.Equals(this.passwordConfirmation, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.passwordConfirmation = value;
                this.OnPropertyChanged(nameof(CanTryRegister));
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Not part of CanTryRegister, so the setter raises only its own change; LoadUserInfoAsync
        /// assigns it from the server credential.
        /// </summary>
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                if (string.Equals(this.name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.name = value;
                this.OnPropertyChanged();
            }
        }

        public string PhoneNumber
        {
            get
            {
                return this.phoneNumber;
            }

            set
            {
                if (string.Equals(this.phoneNumber, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.phoneNumber = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read by LoadUserInfoAsync to decide whether to prefill and sent as Code with the update
        /// request.
        /// </summary>
        public string VerificationCode
        {
            get
            {
                return this.verificationCode;
            }

            set
            {
                if (string.Equals(this.verificationCode, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.verificationCode = value;
                this.OnPropertyChanged();
            }
        }

        public SignInIdentificationType SignInType
        {
            get
            {
                return this.signInType;
            }

            set
            {
                if (this.signInType == value)
                {
                    return;
                }

                this.signInType = value;
                this.OnPropertyChanged();
            }
        }

        public string ServerEndpoint
        {
            get
            {
                return this.serverEndpoint;
            }

            set
            {
                if (string.Equals(this.serverEndpoint, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.serverEndpoint = value;
                this.OnPropertyChanged();
            }
        }

        public ICommandEx AuthenticationNavigationCommand { get; }

        public ICommandEx HomeNavigationCommand { get; }

        public ICommandEx UpdateCredentialsCommand { get; }

        public ICommandEx RefreshCommand { get; }

        /// <summary>
        /// Read only by OnExit, where true makes it return false and false defers to the base
        /// class.
        /// </summary>
        public bool CanExit
        {
            get
            {
                return this.canExit;
            }

            set
            {
                if (this.canExit == value)
                {
                    return;
                }

                this.canExit = value;
                this.OnPropertyChanged();
            }
        }

        /// <summary>
        /// Name and phone number are optional for enabling the update.
        /// </summary>
        protected virtual bool CanTryRegister => !string.IsNullOrWhiteSpace(this.Password)
                                                 && !string.IsNullOrWhiteSpace(this.PasswordConfirmation)

                                                 && !string.IsNullOrWhiteSpace(this.Email);

        protected override async Task OnFirstActivation()
        {
            await base.OnFirstActivation();
            // Runs only on first activation, after the previous screen has set the code and
            // sign-in type.
            await this.RefreshCommand.TryExecuteAsync();
        }

        /// <summary>
        /// Looks up the existing credential for Email and VerificationCode and copies its name and
        /// phone into the bound properties, so their setters raise the change notifications.
        /// </summary>
        protected async Task LoadUserInfoAsync()
        {
            // Prefilling only happens for email sign-in with both code and email present;
            // otherwise the fields stay as entered.
            if (this.SignInType != SignInIdentificationType.ForgotPassword || string.IsNullOrWhiteSpace(this.VerificationCode) || string.IsNullOrWhiteSpace(this.Email))
            {
                return;
            }

            // There is no try/catch in this method, so an exception from this call propagates to
            // whatever runs RefreshCommand.
            SignInCredential credential = await this.AccountService.GetCredentialsAsync(
                                              new SignInValidation
                                              {
                                                  Email = this.Email,
                                                  Code = this.VerificationCode,
                                                  Type = this.SignInType
                                              });

            this.Name = credential.Name;
            this.PhoneNumber = credential.PhoneNumber;
        }

        /// <summary>
        /// Run through UpdateCredentialsCommand, whose enable check only tests for non-blank
        /// fields, so the match test below is the first check on the content.
        /// </summary>
        protected virtual async Task UpdateCredentialsAsync()
        {
            try
            {
                // Ordinal string comparison; a mismatch shows an alert and sends nothing to the
                // server.
                if (this.Password != this.PasswordConfirmation)
                {
                    await this._dialogService.Alert("Passwords doesn´t match");
                    return;
                }

                // The verification code is sent with the new credentials, so it must still be the
                // one confirmed earlier.
                SignInCredentialStatus updateStatus = await this.AccountService.ChangeCredentialsAsync(
                                                 new SignInCredential
                                                 {
                                                     Name = this.Name,
                                                     Email = this.Email,
                                                     Code = this.VerificationCode,
                                                     PhoneNumber = this.PhoneNumber,
                                                     Password = this.Password,
                                                     Type = this.SignInType
                                                 });


                // Only Success continues to sign-in; other statuses are shown using their
                // description.
                if (updateStatus == SignInCredentialStatus.Success)
                {
                    // UserInfoSync catches its own exceptions, so nothing from the sign-in steps
                    // reaches the catch blocks below.
                    await this.UserInfoSync();
                }
                else
                {
                    await this._dialogService.Alert(updateStatus.GetDescription());
                }
            }
            catch (DomainException domainException)
            {
                // Domain errors are shown using their message and swallowed, so the command
                // completes without an exception.
                await this._dialogService.Alert(domainException.Message);
            }
            catch
            {
                // Any other exception shows a generic recovery message and is then rethrown, so
                // the caller of the command still sees it.
                await this._dialogService.Alert(Strings.AccountRecoveryNotAvailableMsg);

                throw;
            }
        }

        /// <summary>
        /// Signs in with the new password; any failure here is reported and sends the user to the
        /// login screen instead of surfacing an error.
        /// </summary>
        private async Task UserInfoSync()
        {
            try
            {
                // Signs in with the password just set, and describes the install through the
                // platform component, app version, device ID and OS type.
                var login = new Login
                                {
                                    Username = this.Email,
                                    Password = this.Password,
                                    ComponentInfo = new ComponentInfo
                                                        {
                                                            ComponentType = (QuavenoPlatformComponent)Settings.Component,
                                                            Version = this._device.AppVersionName,
                                                            DeviceID = this._device.DeviceID,
                                                            OSType = this._device.OSType
                                                        }
                                };

                // Try to login
                var authToken = await this.AccountService.AuthenticateAsync(login, this.LongFgTaskToken).IgnoreContext();
                // The token must be stored before the user calls, which are made after
                // authenticating.
                this._settings.AuthToken = authToken.ToString();

                // Get user information
                User userInfo = await this.ConfigurationService.GetCurrentUserAsync(this.LongFgTaskToken);
                // The result is discarded; it is awaited so that a failure here skips
                // SetCurrentUser and the home navigation and falls into the catch.
                await this.ConfigurationService.GetCurrentUserPermission();
                // The current user is saved only after both the user and permission calls succeed.
                this._settings.SetCurrentUser(userInfo);

                // Called without await, like the login navigation in the catch.
                this.HomeNavigationCommand.TryExecute();
            }
            catch (Exception innerException)
            {
                // If the failure comes after the token was stored, the catch does not clear it, so
                // the token stays in settings while the user is sent to login.
                innerException.Report("User Sync after Credential Update");
                this.AuthenticationNavigationCommand.TryExecute();
            }
        }

        protected override async Task<bool> OnExit()
        {
            // Trace: CanExit true gives false here, so base.OnExit is skipped and false is
            // returned; CanExit false calls base.OnExit and returns its result.
            bool property = !this.CanExit;
            if (property)
            {
                property = await base.OnExit();
            }
            return property;
        }
    }
}
