/*
 * Configures the shared verification-request flow for registration. It forwards every dependency
 * to the base view model unchanged and differs from the recovery view model only in setting the
 * sign-in type to SignUp.
 */
using System;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    public class DefaultAccountRegistrationViewModel : DefaultAccountVerificationRequestViewModel
    {
        public DefaultAccountRegistrationViewModel(Func<IAccountClient> accountServiceFactory, IDialogService dialogService, INavigator navigatorService, IUserSettings settings)
            : base(accountServiceFactory, dialogService, navigatorService, settings)
        {
            // Registration identifies the account by phone number instead of the email default.
            this.SignInType = SignInIdentificationType.SignUp;
        }
    }
}
