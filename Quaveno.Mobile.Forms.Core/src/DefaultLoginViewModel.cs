/*
 * Drives a login screen. It holds the typed username or email, password and server address,
 * decides when a normal or anonymous login may be tried, and runs the chosen login through the
 * account client. A successful login writes the endpoint and auth token into user settings, loads
 * the current user through the configuration client and raises Succeeded. Failures go out through
 * Error. The view model also switches the display language by storing the culture and resetting
 * navigation to itself, and it raises Cancelled on exit.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Mobile.Platform;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Threading.Tasks;
using Xamarin.Forms;
using System.Linq;
using Quaveno.Service.Shared.Account;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultLoginViewModel : ViewModel
	{
		/// <summary>
		/// These hold factories rather than clients: AccountService and ConfigurationService call
		/// them on every access, so each request uses whatever the factory returns at that moment.
		/// </summary>
		private readonly Func<IAccountClient> _accountServiceFactory;
		private readonly Func<IConfigurationClient> _configurationServiceFactory;

		private readonly INavigator _navigatorService;
		private readonly IDialogService _dialogService;
		private readonly IUserSettings _settings;
		private readonly IDeviceInfo _device;

		private string _password;
		/// <summary>
		/// While true, OnExit only leaves anonymous mode instead of raising Cancelled.
		/// </summary>
		private bool _isAnonymousLoginActive;

		private string _serverEndpoint;

		private CultureInfo _selectedCultureInfo;
		private bool _canExit;
		private bool _canConfigureServerAddress;

		/// <summary>
		/// CanTryLoginAnonymously uses this validator to require a well-formed address before an
		/// anonymous login.
		/// </summary>
		private readonly EmailAddressAttribute emailValidator = new EmailAddressAttribute();

		public DefaultLoginViewModel(
			Func<IAccountClient> accountServiceFactory,
			Func<IConfigurationClient> configurationServiceFactory,
			INavigator navigatorService,
			IDialogService dialogService,
			IUserSettings settings,
			IDeviceInfo device)
		{
			_accountServiceFactory = accountServiceFactory;
			_configurationServiceFactory = configurationServiceFactory;

			_navigatorService = navigatorService;
			_dialogService = dialogService;

			_settings = settings;
			_device = device;
			// The culture is read from the injected settings, while the endpoint below is read
			// through the static Settings.UserSettings.
			SelectedCultureInfo = settings.PreferredLanguageCulture;
			CanExit = CanConfigureServerAddress = true;

			ServerEndpoint = Settings.UserSettings.ServerEndPoint;
			// Login can run only while CanTryLogin holds; the setters below raise its change
			// notification whenever one of its inputs changes.
			LoginCommand = AsyncCommand.Create("Login", LoginAsync, () => CanTryLogin);
			AnonymousLoginCommand = AsyncCommand.Create(
				"Anonymous Login",
				AnonymousLoginAsync,
				() => CanTryLoginAnonymously);
			// This only switches the screen into anonymous mode; the anonymous login itself runs
			// through AnonymousLoginCommand.
			AnonymousLoginRequestCommand = AsyncCommand.CreateFromAction(
				"Anonymous Login Request",
				() => IsAnonymousLoginActive = true);

			// Both navigation commands require a non-blank endpoint, and each is given a Prepend
			// action that copies the typed endpoint into the stored settings.
			RecoverPasswordCommand = _navigatorService
				.PushCommandFor<DefaultAccountRecoveryViewModel>("Password Recovery Request", null, () => IsServerEndpointProvided)
				.Prepend(() => _settings.ServerEndPoint = ServerEndpoint, true);

			RegisterCommand = _navigatorService
				.PushCommandFor<DefaultAccountRegistrationViewModel>("User Registeration Request", null, () => IsServerEndpointProvided)
				.Prepend(() => _settings.ServerEndPoint = ServerEndpoint, true);

			SelectLanguageCommand = AsyncCommand.CreateFromAction("Select Language", SelectLanguage);
			SetLanguageCommand = AsyncCommand.Create<CultureInfo>("Language Selected", UpdateLanguage);
			ExitCommand = AsyncCommand.CreateFromAction(
				"Exit Login",
				() => Cancelled?.Invoke(this, EventArgs.Empty));

			// In pre-launch testing the fields are prefilled with fixed demo credentials and a
			// fixed endpoint, which makes CanTryLogin true at once.
			if (Settings.IsPreLaunchTesting)
			{
				UsernameOrEmail = "DEMO.USER";
				Password = "DEMO";
				ServerEndpoint = "https://quaveno.privarex.com";
			}
		}

		private IAccountClient AccountService => _accountServiceFactory();

		private IConfigurationClient ConfigurationService => _configurationServiceFactory();

		/// <summary>
		/// Email is an alias of UsernameOrEmail for the anonymous form, so both read and write the
		/// same settings value.
		/// </summary>
		public string Email
		{
			get => UsernameOrEmail;
			set
			{
				if (string.Equals(Email, value, StringComparison.Ordinal))
					return;
				UsernameOrEmail = value;
				OnPropertyChanged(nameof(CanTryLoginAnonymously));
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The value is kept in the settings object itself, so the typed name persists there. A
		/// change notifies Email and both login predicates because they all read it.
		/// </summary>
		public string UsernameOrEmail
		{
			get => ((IUserDescription)_settings).Email;
			set
			{
				if (string.Equals(UsernameOrEmail, value, StringComparison.Ordinal))
					return;
				((IUserDescription)_settings).Email = value;
				OnPropertyChanged(nameof(Email));
				OnPropertyChanged(nameof(CanTryLoginAnonymously));
				OnPropertyChanged(nameof(CanTryLogin));
				OnPropertyChanged();
			}
		}
		public string Password
		{
			get => _password;
			set
			{
				if (string.Equals(_password, value, StringComparison.Ordinal))
					return;
				_password = value;
				OnPropertyChanged(nameof(CanTryLogin));
				OnPropertyChanged();
			}
		}
		public bool IsAnonymousLoginActive
		{
			get => _isAnonymousLoginActive;
			set
			{
				if (_isAnonymousLoginActive == value) return;
				_isAnonymousLoginActive = value;
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// The endpoint is held only locally until a login or navigation command copies it into
		/// settings. A change notifies both predicates, which require it to be non-blank.
		/// </summary>
		public string ServerEndpoint
		{
			get => _serverEndpoint;
			set
			{
				if (string.Equals(_serverEndpoint, value, StringComparison.Ordinal))
					return;
				_serverEndpoint = value;
				OnPropertyChanged(nameof(IsServerEndpointProvided));
				OnPropertyChanged(nameof(CanTryLogin));
				OnPropertyChanged(nameof(CanTryLoginAnonymously));
				OnPropertyChanged();
			}
		}
		public bool IsServerEndpointProvided => !string.IsNullOrWhiteSpace(ServerEndpoint);
		public CultureInfo SelectedCultureInfo
		{
			get => _selectedCultureInfo;
			set
			{
				if (Equals(_selectedCultureInfo, value))
					return;
				_selectedCultureInfo = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ExitCommand { get; }
		public ICommandEx RecoverPasswordCommand { get; }
		public ICommandEx RegisterCommand { get; }
		public ICommandEx LoginCommand { get; }
		public ICommandEx AnonymousLoginCommand { get; }
		public ICommandEx AnonymousLoginRequestCommand { get; }
		public ICommandEx SelectLanguageCommand { get; }
		public ICommandEx SetLanguageCommand { get; }
		public bool CanExit
		{
			get => _canExit;
			set
			{
				if (_canExit == value)
					return;
				_canExit = value;
				OnPropertyChanged();
			}
		}
		public bool CanConfigureServerAddress
		{
			get => _canConfigureServerAddress;
			set
			{
				if (_canConfigureServerAddress == value)
					return;
				_canConfigureServerAddress = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Example: user "a", password " " and any endpoint give false, because a whitespace-only
		/// value counts as empty.
		/// </summary>
		protected virtual bool CanTryLogin => !string.IsNullOrWhiteSpace(Password) &&
			   !string.IsNullOrWhiteSpace(UsernameOrEmail) &&
			   !string.IsNullOrWhiteSpace(ServerEndpoint);

		/// <summary>
		/// Needs a syntactically valid email plus an endpoint; the password is not checked.
		/// </summary>
		protected virtual bool CanTryLoginAnonymously => emailValidator.IsValid(Email) &&
				!string.IsNullOrWhiteSpace(ServerEndpoint);

		public event EventHandler Succeeded;
		public event EventHandler<DomainException> Error;
		public event EventHandler Cancelled;

		/// <summary>
		/// Writes the endpoint to settings, then checks IsServerDefined on those settings; if no
		/// server is defined, the attempt ends without any event.
		/// </summary>
		protected virtual async Task LoginAsync()
		{
			try
			{
				_settings.ServerEndPoint = ServerEndpoint;
				if (!_settings.IsServerDefined)
					return;
				// UserInfoSync is timed under its own name, and Succeeded is raised only after it
				// completes without throwing.
				await AppInsights.TrackTime(this, nameof(UserInfoSync), UserInfoSync);
				Succeeded?.Invoke(this, EventArgs.Empty);
			}
			catch (DomainException domainException)
			{
				// Domain errors are passed on unchanged and leave the stored authentication info
				// in place.
				this.Raise(Error, domainException);
			}
			catch (Exception e)
			{
				// Any other failure clears authentication info and is reported as a
				// NetworkException that wraps the cause. This also drops a token that
				// SyncCurrentUserInfo saved before a failed user fetch.
				_settings.ClearAuthenticationInfo();
				this.Raise<DomainException>(Error, new NetworkException(e));
			}
		}

		protected virtual async Task AnonymousLoginAsync()
		{
			try
			{
				_settings.ServerEndPoint = ServerEndpoint;
				// As in LoginAsync, the attempt ends silently when no server is defined.
				if (!_settings.IsServerDefined)
					return;
				await AppInsights.TrackTime(this, nameof(AnonymousUserInfoSync), AnonymousUserInfoSync);
				Succeeded?.Invoke(this, EventArgs.Empty);
			}
			catch (DomainException domainException)
			{
				this.Raise(Error, domainException);
			}
			catch (Exception e)
			{
				_settings.ClearAuthenticationInfo();
				this.Raise<DomainException>(Error, new NetworkException(e));
			}
		}

		/// <summary>
		/// Follows the same flow as UserInfoSync but authenticates by email alone. Both describe
		/// the device with the app version, device ID and OS type.
		/// </summary>
		async Task AnonymousUserInfoSync()
		{
			AnonymousLogin login = new AnonymousLogin()
			{
				Email = UsernameOrEmail,
				ComponentInfo = new ComponentInfo()
				{
					ComponentType = (QuavenoPlatformComponent)Settings.Component,
					Version = _device.AppVersionName,
					DeviceID = _device.DeviceID,
					OSType = _device.OSType
				}
			};

			Guid authToken = await AccountService.AuthenticateAnonymouslyAsync(login, LongFgTaskToken)
				.IgnoreContext();
			await SyncCurrentUserInfo(authToken);
		}

		/// <summary>
		/// Stores the culture, waits 100 ms, then resets navigation to this same instance; on iOS
		/// the reset runs on the main thread.
		/// </summary>
		protected virtual async Task UpdateLanguage(CultureInfo selectedCultureInfo)
		{
			SelectedCultureInfo = selectedCultureInfo;
			_settings.PreferredLanguageCulture = selectedCultureInfo;
			await Task.Delay(100);

			if (Device.RuntimePlatform == Device.iOS)
				await Device.InvokeOnMainThreadAsync(() => _navigatorService.ResetToAsync<DefaultLoginViewModel>(this, false));
			else
				await _navigatorService.ResetToAsync<DefaultLoginViewModel>(this, false);
		}

		/// <summary>
		/// Offers the available cultures keyed by native name and sends the choice through
		/// SetLanguageCommand. Two cultures with the same native name would make ToDictionary
		/// throw.
		/// </summary>
		protected virtual void SelectLanguage() =>
			_dialogService.DisplayOptions(
				Strings.Language,
				Settings.AvailableCultureInfos.ToDictionary(c => c.NativeName, c => c),
				(CultureInfo culture) => SetLanguageCommand.TryExecute(culture));

		private async Task UserInfoSync()
		{
			var login = new Login
			{
				Username = UsernameOrEmail,
				Password = Password,
				ComponentInfo = new ComponentInfo
				{
					ComponentType = (QuavenoPlatformComponent)Settings.Component,
					Version = _device.AppVersionName,
					DeviceID = _device.DeviceID,
					OSType = _device.OSType
				}
			};

			var authToken = await AccountService.AuthenticateAsync(login, LongFgTaskToken)
				.IgnoreContext();

			await SyncCurrentUserInfo(authToken);
		}

		/// <summary>
		/// The token is saved before the user request is made, and the user is stored only if that
		/// request returns without throwing.
		/// </summary>
		private async Task SyncCurrentUserInfo(Guid authToken)
		{
			_settings.AuthToken = authToken.ToString();
			var user = await ConfigurationService.GetCurrentUserAsync(LongFgTaskToken);
			_settings.SetCurrentUser(user);
		}

		/// <summary>
		/// In anonymous mode the first exit only leaves that mode and returns false. Otherwise
		/// Cancelled is raised if CanExit allows it, and true is returned.
		/// </summary>
		protected override async Task<bool> OnExit()
		{
			await Task.Delay(0);
			if (IsAnonymousLoginActive)
				return IsAnonymousLoginActive = false;

			if (CanExit)
			{
				Cancelled?.Invoke(this, EventArgs.Empty);
			}
			return true;
		}
	}
}
