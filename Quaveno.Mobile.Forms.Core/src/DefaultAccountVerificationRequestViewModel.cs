/*
 * Lets a user request an account access verification code for the email kept in user settings and,
 * once a code is generated, moves on to access-code verification. The request command is enabled
 * only while the email is not blank, and changing the email re-evaluates that state. Each request
 * builds a sign-in identification from the email and the current SignInType. The returned status
 * is always shown to the user first. Only the CodeGenerated status pushes the verification view
 * model, which receives the same SignInType.
 */
using System;
using Ralronix.Domain.Common.Extensions;
using System.Threading.Tasks;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    ///     Default view model to generate an account verification code.
    /// </summary>
    public class DefaultAccountVerificationRequestViewModel : ViewModel
    {
        /// <summary>
        /// Invoked on every read of AccountService, so each request gets its client from the
        /// factory rather than holding one.
        /// </summary>
        readonly Func<IAccountClient> _accountServiceFactory;
        readonly IUserSettings        _settings;
        readonly IDialogService       _dialogService;
        private bool canExit;
        /// <summary>
        /// Defaults to ForgotPassword; the value is sent with the code request and copied into the
        /// next view model.
        /// </summary>
        private SignInIdentificationType signInType = SignInIdentificationType.ForgotPassword;

        /// <summary>
        ///     Initializes a new instance of the <see cref="DefaultAccountVerificationRequestViewModel"/> class.
        /// </summary>
        public DefaultAccountVerificationRequestViewModel(Func<IAccountClient> accountServiceFactory, IDialogService dialogService, INavigator navigatorService, IUserSettings settings)
        {
            _accountServiceFactory = accountServiceFactory;
            _settings = settings;
            _dialogService = dialogService;
            CanExit = true;
            // The command's enabled state comes from CanTryGenerateAccountVerificationCodeAsync,
            // which is re-notified whenever Email changes.
            AccountVerificationCodeRequestCommand = AsyncCommand.Create("Request account Verification", GenerateAccountVerificationCodeAsync, () => CanTryGenerateAccountVerificationCodeAsync);
            // The lambda reads SignInType when the push runs, not when the command is built, so
            // later changes to SignInType are carried to the pushed view model.
            ValidateVerificationCodeCommand = navigatorService.PushCommandFor<DefaultAccessCodeVerificationViewModel>("Account Verification -> Access Code Verification",vm => vm.SignInType = SignInType);
        }

        private IAccountClient AccountService => _accountServiceFactory();

        /// <summary>
        ///     Gets or sets the email.
        /// </summary>
        public string Email
        {
            // The email lives in the injected settings rather than a field, so this view model
            // does not hold its own copy.
            get => _settings.Email;
            set
            {
                // Ordinal comparison: a value that differs only in case still counts as a change
                // and is written.
                if (String.Equals(Email, value, StringComparison.Ordinal))
                    return;

                _settings.Email = value;
                // Raised so the request command re-checks whether it can run.
                OnPropertyChanged(nameof(CanTryGenerateAccountVerificationCodeAsync));
                OnPropertyChanged(nameof(Email));
            }
        }

        public ICommandEx ValidateVerificationCodeCommand { get; }


        /// <summary>
        ///     Gets the account verification code request command.
        /// </summary>
        public ICommandEx AccountVerificationCodeRequestCommand { get; }

        /// <summary>
        ///     Returns <c>true</c> if this instance can exit; otherwise <c>false</c>.
        /// </summary>
        public bool CanExit
        {
            get => canExit;
            set
            {
                if (canExit == value)
                    return;

                canExit = value;
                OnPropertyChanged(nameof(CanExit));
            }
        }

        /// <summary>
        /// Null, empty or whitespace-only emails keep the request command disabled.
        /// </summary>
        protected virtual bool CanTryGenerateAccountVerificationCodeAsync => !String.IsNullOrWhiteSpace(Email);

        public SignInIdentificationType SignInType
        {
            get { return signInType; }
            set
            {
                if (signInType == value)
                    return;

                signInType = value;
                OnPropertyChanged(nameof(SignInType));
            }
        }

        protected virtual async Task GenerateAccountVerificationCodeAsync()
        {
            try
            {
                var status = await AccountService.RequestAccountAccessVerificationCodeAsync(new SignInIdentification() {Email = Email , Type = SignInType });
                // The status description is shown for every outcome, before any navigation
                // happens.
                await _dialogService.Alert(status.GetDescription());

                // Any other status leaves the user on this screen after the alert.
                if (status == SignInIdentificationStatus.CodeGenerated)
                {
                    ValidateVerificationCodeCommand.TryExecute();
                }
            }
            catch (DomainException e)
            {
                // Domain errors end here with their message shown and are not rethrown.
                await _dialogService.Alert(e.Message);
            }
            catch
            {
                // Any other exception gets a generic message and is then rethrown to the command
                // that ran it.
                await _dialogService.Alert(Strings.AccountRecoveryNotAvailableMsg);
                throw;
            }
        }

        protected override async Task<bool> OnExit()
        {
            return !CanExit && await base.OnExit();
        }
    }
}
