/*
 * Signs the user in with the stored email, the given password and this device's app details, then
 * refreshes the current user from the configuration service. The token returned at sign-in is
 * saved in user settings before the refresh runs. The class also acts as an account client: most
 * calls pass straight through to a client obtained from the factory. Logout always clears the
 * saved sign-in data, and a successful credential change signs in again with the new password.
 * Failures show domain error messages to the user, are reported, and make the method return false.
 */
using System;
using Ralronix.Domain.Common.Extensions;
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Platform;
using Quaveno.Service.Shared.Account;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;

namespace Quaveno.Mobile.Forms.Core
{
	public class AuthenticationManager : IAuthenticationManager, IAccountClient
	{
		private readonly Func<IAccountClient> _accountClientFactory;
		private readonly Func<IConfigurationClient> _configurationClientFactory;
		private readonly IDialogService _dialogService;
		private readonly IUserSettings _settings;
		private readonly IDeviceInfo _device;

		public AuthenticationManager(
			Func<IConfigurationClient> configurationClientFactory,
			Func<IAccountClient> accountClientFactory,
			IStartUpNavigator startNavigator,
			IDialogService dialogService,
			INavigator navigatorService,
			IUserSettings settings,
			IDeviceInfo device
		)
		{
			_configurationClientFactory = configurationClientFactory;
			_accountClientFactory = accountClientFactory;
			_dialogService = dialogService;
			_settings = settings;
			_device = device;

			// The command runs the same UpdateUserInfoAsync, so a command run and a direct call
			// behave alike.
			UpdateUserInfoCommand = AsyncCommand.Create("UpdateUserInfo", new Func<Task>(UpdateUserInfoAsync));
		}

		/// <summary>
		/// The factory runs on every access, so each call may use a different client instance;
		/// nothing is cached here.
		/// </summary>
		private IAccountClient AccountClient => _accountClientFactory();
		private IConfigurationClient ConfigurationClient => _configurationClientFactory();

		public async Task<bool> AuthenticateUserAsync(string password)
		{
			try
			{
				var login = new Login
				{
					Username = _settings.Email,
					Password = password,
					ComponentInfo = new ComponentInfo()
					{
						ComponentType = (QuavenoPlatformComponent)Settings.Component,
						Version =_device.AppVersionName,
						DeviceID = _device.DeviceID,
						OSType = _device.OSType,
					}
				};

				var authToken = await AccountClient.AuthenticateAsync(login).IgnoreContext();
				// The token is saved as a string before the refresh, so the refresh runs after
				// settings already hold the new token.
				_settings.AuthToken = authToken.ToString();

				return await UpdateUserInfoAsync();
			}
			catch (Exception ex)
			{
				// Only DomainException messages reach the user as an alert, but every exception is
				// reported and the method then returns false.
				if (ex is DomainException)
				{
					await _dialogService.Alert(ex.Message);
				}

				ex.Report("User Sync after Credential Update");
			}

			return false;
		}

		public async Task<bool> UpdateUserInfoAsync()
		{
			try
			{
				// If settings do not report a signed-in user with user info, this returns false
				// without contacting the server.
				if (!_settings.IsAuthenticatedWithUserInfo)
				{
					return false;
				}

				var user = await ConfigurationClient.GetCurrentUserAsync();
				var permissions = await ConfigurationClient.GetCurrentUserPermission();

				// The settings are only updated after both server calls succeed, so a failure
				// leaves the previous user in place.
				_settings.SetCurrentUser(user);

				return true;
			}
			catch (Exception ex)
			{
				if (ex is DomainException)
				{
					await _dialogService.Alert(ex.Message);
				}

				ex.Report("User Info Update");
			}

			return false;
		}

		#region IAccountClient implementation
		Task<Guid> IAccountClient.AuthenticateAsync(Login account, CancellationToken token)
			=> AccountClient.AuthenticateAsync(account, token);

		Task<Guid> IAccountClient.AuthenticateAnonymouslyAsync(AnonymousLogin account, CancellationToken token)
			=> AccountClient.AuthenticateAnonymouslyAsync(account, token);

		/// <summary>
		/// The finally block clears the saved sign-in data and anonymizes analytics even when the
		/// server logout throws; that exception still reaches the caller.
		/// </summary>
		async Task IAccountClient.LogoutAsync(CancellationToken token)
		{
			try
			{
				await AccountClient.LogoutAsync(token);
			}
			finally
			{
				_settings.ClearAuthenticationInfo();
				AppInsights.Anonymize();
			}
		}

		public ICommandEx UpdateUserInfoCommand { get; }

		Task<SignInIdentificationStatus> IAccountClient.RequestAccountAccessVerificationCodeAsync(SignInIdentification identification)
			=> AccountClient.RequestAccountAccessVerificationCodeAsync(identification);

		Task<SignInValidationStatus> IAccountClient.ValidateVerificationCodeAsync(SignInValidation validation)
			=> AccountClient.ValidateVerificationCodeAsync(validation);

		Task<SignInCredential> IAccountClient.GetCredentialsAsync(SignInValidation validation)
			=> AccountClient.GetCredentialsAsync(validation);

		Task<SignInCredentialStatus> IAccountClient.ChangeCredentialsAsync(SignInCredential credential)
			=> AccountClient.ChangeCredentialsAsync(credential);

		async Task<CredentialsUpdateResult> IAccountClient.UpdateCredentials(CredentialsUpdate credential, CancellationToken token)
		{
			// On Success the user is signed in again with the new password, and any failure is
			// handled inside AuthenticateUserAsync. Any other result shows its description to the
			// user. The result is returned unchanged in both cases.
			var result = await AccountClient.UpdateCredentials(credential, token);

			if (result == CredentialsUpdateResult.Success)
			{
				await AuthenticateUserAsync(credential.NewPassword);
			}
			else
			{
				await _dialogService.Alert(result.GetDescription());
			}

			return result;
		}
		#endregion
	}
}
