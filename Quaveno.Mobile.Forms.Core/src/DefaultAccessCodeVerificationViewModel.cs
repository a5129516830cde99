/*
 * Checks an entered verification code with the account service, together with the email stored in
 * user settings and the current sign-in type. Email reads and writes the settings, while the code
 * and sign-in type live on this view model. Confirming is allowed only when the code has
 * non-whitespace text. A successful check fires the push command to the credentials update screen,
 * copying the code and type across; other outcomes are shown in alerts. Whether base exit handling
 * runs is decided by CanExit in OnExit.
 */
using System;
using Ralronix.Domain.Common.Extensions;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    public class DefaultAccessCodeVerificationViewModel : ViewModel
    {
        private readonly Func<IAccountClient> _accountServiceFactory;

        private readonly Func<IConfigurationClient> _configurationServiceFactory;

        private readonly IDialogService _dialogService;

        private readonly IUserSettings _settings;

        private string verificationCode;

        private bool canExit;
        /// <summary>
        /// Starts as ForgotPassword; the value current at confirmation is sent in the validation
        /// request and handed to the next screen.
        /// </summary>
        private SignInIdentificationType signInType = SignInIdentificationType.ForgotPassword;

        public DefaultAccessCodeVerificationViewModel(
                                                        Func<IAccountClient> accountServiceFactory,
                                                        Func<IConfigurationClient> configurationServiceFactory,
                                                        IDialogService dialogService,
                                                        INavigator navigatorService,
                                                        IUserSettings settings)
        {
            this._accountServiceFactory = accountServiceFactory;
            this._configurationServiceFactory = configurationServiceFactory;
            this._dialogService = dialogService;
            this._settings = settings;

            // CanExit begins true, which makes OnExit return false without consulting the base
            // class until something sets it to false.
            this.CanExit = true;

            // The third argument is the can-execute check, evaluated against the current
            // VerificationCode.
            this.ConfirmVerificationCodeCommand = AsyncCommand.Create(
                                                "Confirm Verification Code",
                                                this.ConfirmVerificationCodeAsync,
                                                () => this.CanTryConfirmVerificationCode);

            this.CredentialsUpdateCommand = navigatorService.PushCommandFor<DefaultAccountRecoveryCredentialsUpdateViewModel>(
                                                                                                     "Code verification -> Credentials Update",
                                                                                                     vm =>
                                                                                                     {
                                                                                                         // The lambda reads VerificationCode and SignInType
                                                                                                         // when the navigator invokes it, so it copies the
                                                                                                         // values current then, not those at construction.
                                                                                                         vm.VerificationCode = this.VerificationCode;
                                                                                                         vm.SignInType = this.SignInType;
                                                                                                     });
        }

        /// <summary>
        /// The factory is invoked on every read, so each call gets whatever client the factory
        /// returns at that moment.
        /// </summary>
        private IAccountClient AccountService => this._accountServiceFactory();

        public string Email
        {
            get
            {
                return this._settings.Email;
            }

            set
            {
                // Compares against the stored settings value through the getter, so writing the
                // email already held in settings raises no notification.
                if (string.Equals(this.Email, value, StringComparison.Ordinal))
                {
                    return;
                }

                this._settings.Email = value;
                this.OnPropertyChanged();
            }
        }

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
                // CanTryConfirmVerificationCode is computed from this field, so its change is
                // announced too, before VerificationCode's own notification.
                this.OnPropertyChanged(nameof(CanTryConfirmVerificationCode));
                this.OnPropertyChanged();
            }
        }

        public ICommandEx CredentialsUpdateCommand { get; }

        public ICommandEx ConfirmVerificationCodeCommand { get; }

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

        protected virtual bool CanTryConfirmVerificationCode => !string.IsNullOrWhiteSpace(this.VerificationCode);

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

        protected virtual async Task ConfirmVerificationCodeAsync()
        {
            try
            {
                SignInValidationStatus validationStatus = await this.AccountService.ValidateVerificationCodeAsync(
                                                                      new SignInValidation
                                                                      {
                                                                          Email = this.Email,
                                                                          Code = this.VerificationCode,
                                                                          Type = this.SignInType
                                                                      });

                // Only Success advances. Any other status is turned into alert text with
                // GetDescription, and the user stays on this screen to retry.
                if (validationStatus == SignInValidationStatus.Success)
                {
                    this.CredentialsUpdateCommand.TryExecute();
                }
                else
                {
                    await this._dialogService.Alert(validationStatus.GetDescription());
                }
            }
            catch (DomainException domainException)
            {
                // A DomainException is treated as an expected failure: its message is shown and it
                // is not rethrown.
                await this._dialogService.Alert(domainException.Message);
            }
            catch
            {
                // Any other exception shows the generic account-recovery message, then is rethrown
                // to the caller with its original stack trace.
                await this._dialogService.Alert(Strings.AccountRecoveryNotAvailableMsg);

                throw;
            }
        }

        protected override async Task<bool> OnExit()
        {
            // When CanExit is true, property is false, so base.OnExit is skipped and false is
            // returned. When CanExit is false, property is true and the base result is returned.
            bool property = !this.CanExit;
            if (property)
            {
                property = await base.OnExit();
            }
            return property;
        }
    }
}
