/*
 * Backs a password-change screen. Three bound strings hold the current, new and confirmation
 * passwords, and SaveCommand runs SaveAction. SaveAction checks that the new password matches its
 * confirmation, sends both passwords to the authentication manager, and leaves the page only when
 * the result is Success. A mismatch or any other exception shows a dialog and is then rethrown to
 * the caller.
 */
using System;
using System.Threading.Tasks;

using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Account;
using Quaveno.Shared.Core;
using GalraTec;

using Xamarin.Forms;

namespace Quaveno.Mobile.Forms.Core
{
    public class CredentialsUpdateViewModel : Quaveno.Shared.Core.MVVM.ViewModel
    {
        private readonly Quaveno.Shared.Core.INavigator _navigator;
        private readonly Quaveno.Shared.Core.IDialogService _dialogService;
        private readonly IAuthenticationManager _authenticationManager;

        public CredentialsUpdateViewModel(Quaveno.Shared.Core.IDialogService dialogService, Quaveno.Shared.Core.INavigator navigator, IAuthenticationManager authenticationManager)
        {
            this._authenticationManager = authenticationManager;
            this._navigator = navigator;
            this._dialogService = dialogService;
            // The command is given SaveAction and a display name.
            this.SaveCommand = Quaveno.Shared.Core.AsyncCommand.Create("Save Credentials", this.SaveAction);
            this.Title = Strings.ChangePassword;
        }

        public Quaveno.Shared.Core.ICommandEx SaveCommand { get; }

        private string _PasswordConfirmation;

        public string PasswordConfirmation
        {
            get { return this._PasswordConfirmation; }
            set
            {
                // Ordinal equality ends the setter early, so setting an unchanged value raises no
                // PropertyChanged.
                if (string.Equals(this._PasswordConfirmation, value, StringComparison.Ordinal))
                    return;

                this._PasswordConfirmation = value;
                this.OnPropertyChanged("PasswordConfirmation");
            }
        }

        private string _CurrentPassword;

        public string CurrentPassword
        {
            get { return this._CurrentPassword; }
            set
            {
                if (string.Equals(this._CurrentPassword, value, StringComparison.Ordinal))
                    return;

                this._CurrentPassword = value;
                this.OnPropertyChanged("CurrentPassword");
            }
        }

        private string _NewPassword;

        public string NewPassword
        {
            get { return this._NewPassword; }
            set
            {
                if (string.Equals(this._NewPassword, value, StringComparison.Ordinal))
                    return;

                this._NewPassword = value;
                this.OnPropertyChanged("NewPassword");
            }
        }

        private async Task SaveAction()
        {
            try
            {
                // String != compares ordinally. If both fields were never set, both are null and
                // pass this check.
                if (this.NewPassword != this.PasswordConfirmation)
                {
                    // Throwing here sends the mismatch to the DomainException catch, which shows
                    // this localized message as an alert.
                    throw new DomainException(Strings.PasswordConfirmationMismatchMsg);
                }

                var updateResult =  await this._authenticationManager.UpdateCredentials(new CredentialsUpdate { CurrentPassword = this.CurrentPassword, NewPassword = this.NewPassword});

                // Any other result keeps the page open, and this method shows no dialog for it.
                if (updateResult == CredentialsUpdateResult.Success)
                {
                    await this._navigator.PopAsync(true, false);
                }
            }
            catch (DomainException e)
            {
                await this._dialogService.Alert(e.Message);
                // After the alert, the exception still propagates, so the command's caller sees
                // the failure.
                throw;
            }
            catch
            {
                // Every exception that is not a DomainException gets this generic error dialog
                // instead of its own message.
                await this._dialogService.ShowOperationErrorMessage();
                throw;
            }
        }
    }
}
