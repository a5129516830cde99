/*
 * Configures the shared verification-request flow for account recovery. It forwards every
 * dependency to the base view model unchanged, then sets the sign-in type to ForgotPassword, the
 * type the credentials update screen prefills for.
 */
using System;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Recovery identifies the account by email.
    /// </summary>
    public class DefaultAccountRecoveryViewModel : DefaultAccountVerificationRequestViewModel
    {
        public DefaultAccountRecoveryViewModel(Func<IAccountClient> accountServiceFactory, IDialogService dialogService, INavigator navigatorService, IUserSettings settings)
            : base(accountServiceFactory, dialogService, navigatorService, settings)
        {
            this.SignInType = SignInIdentificationType.ForgotPassword;
        }
    }
}
