/*
 * View model for the signed-in user's own profile; its constructor wires the commands for logout,
 * password change, mill preference and avatar update. Choosing a mill pushes the country selection
 * screen and gives it a callback. That callback stores the choice locally, returns to this screen
 * and then saves the choice through the configuration client. Changing the avatar shows a dialog
 * with two options, take a photo or pick one. Both feed a media task into SaveAvatarAsync, which
 * uploads the image and refreshes the avatar URL.
 */
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Forms.Core
{
	public class CurrentUserProfileViewModel : ViewModel
	{
		#region Private fields

		private readonly INavigator _navigator;
		private readonly IConfigurationClient _configurationClient;
		private readonly IDialogService _dialogService;

		private ICommandEx _changeAvatarCommand;
		private ICommandEx _logoutCommand;
		private ICommandEx _selectMillCommand;
		private ICommandEx _changePasswordCommand;
		private IUserSettings _userSettings;
		private MillDTO _preferedMill;

		#endregion

		#region Constructor

		public CurrentUserProfileViewModel(
			DefaultLogOutCommand logoutCommand,
			INavigator navigator,
			IDialogService dialogService,
			IMediaService mediaService,
			IUserSettings userSettings,
			IConfigurationClient configurationClient)
		{
			_navigator = navigator;
			_dialogService = dialogService;
			_configurationClient = configurationClient;
			UserSettings = userSettings;

			// The configure callback gives the pushed CountriesViewModel its MillSelectedCommand,
			// so the selection made on that screen comes back to SaveMillPreferenceAsync on this
			// instance.
			SelectMillCommand = navigator.PushCommandFor<CountriesViewModel>(
				"UserProfile -> Country Selection",
				useCase =>
				{
					useCase.MillSelectedCommand = AsyncCommand.Create<MillDTO>(
						"Update Mill Preference",
						SaveMillPreferenceAsync);
				}
				);

			ChangePasswordCommand = navigator.PushCommandFor<CredentialsUpdateViewModel>(
				"UserProfile -> Credentials Update");

			// The media call is started inside the lambda, so each execution opens the front
			// camera again and SaveAvatarAsync only awaits the result.
			TakePictureCommand = AsyncCommand.Create(
				"Take A Selfie",
				() => SaveAvatarAsync(mediaService.TakePhoto(new CameraOptions { Camera = CameraDevice.Front })));

			PickPictureCommand = AsyncCommand.Create(
				"Pick A Selfie",
				() => SaveAvatarAsync(mediaService.PickPhoto()));

			LogoutCommand = logoutCommand;
			// The dialog labels map to the two commands built above, so those commands must be
			// assigned before this one can run.
			ChangeAvatarCommand = AsyncCommand.Create(async () =>
			{
				var options = new Dictionary<string, ICommandEx>
				{
					{ Strings.TakePicture, TakePictureCommand },
					{ Strings.PickImage, PickPictureCommand }
				};

				await dialogService.DisplayOptions(Strings.Update, options);
			});

			// When no preference is stored, a placeholder MillDTO that carries only a prompt name
			// gives the view something to show until a mill is chosen.
			PreferedMill = UserSettings.GetPreferedMill() ?? new MillDTO { Name = Settings.SelectPowerPlantOrMill };
		}

		#endregion

		#region Public properties

		public ICommandEx SaveUserAvatarCommand { get; }
		public ICommandEx ChangeAvatarCommand
		{
			get => _changeAvatarCommand;
			set
			{
				if (Equals(_changeAvatarCommand, value))
					return;

				_changeAvatarCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx TakePictureCommand { get; }
		public ICommandEx PickPictureCommand { get; }

		public ICommandEx LogoutCommand
		{
			get => _logoutCommand;
			private set
			{
				if (Equals(_logoutCommand, value))
					return;

				_logoutCommand = value;
				OnPropertyChanged();
			}
		}
		public ICommandEx SelectMillCommand
		{
			get => _selectMillCommand;
			set
			{
				if (Equals(_selectMillCommand, value))
					return;

				_selectMillCommand = value;
				OnPropertyChanged();
			}
		}
		public ICommandEx ChangePasswordCommand
		{
			get => _changePasswordCommand;
			set
			{
				if (Equals(_changePasswordCommand, value))
					return;

				_changePasswordCommand = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Also raises User and UserAvatarUrl, because both are read directly from UserSettings.
		/// </summary>
		public IUserSettings UserSettings
		{
			get => _userSettings;
			private set
			{
				if (Equals(_userSettings, value))
					return;

				_userSettings = value;
				OnPropertyChanged(nameof(User));
				OnPropertyChanged(nameof(UserAvatarUrl));
				OnPropertyChanged();
			}
		}
		public IUser User => UserSettings;
		public string UserAvatarUrl => UserSettings.UserAvatarUrl;

		public bool CanEdit => true;

		public MillDTO PreferedMill
		{
			get => _preferedMill;
			set
			{
				if (Equals(_preferedMill, value))
					return;

				_preferedMill = value;
				OnPropertyChanged();
			}
		}

		#endregion

		#region Commands Callbacks

		/// <summary>
		/// The local property and the settings are updated before the screen is popped, and the
		/// server save runs last; if that save throws, the local preference remains changed.
		/// </summary>
		public async Task SaveMillPreferenceAsync(MillDTO mill)
		{
			PreferedMill = mill;
			UserSettings.SetPreferedMill(mill);
			await _navigator.PopAsync(animated: false, force: false);

			await _configurationClient.SaveCurrentUserMillPreferenceAsync(mill);
		}

		/// <summary>
		/// A null file means nothing was chosen, and the method returns without doing anything. On
		/// success it updates EditedTimestamp and raises UserAvatarUrl again so bindings read the
		/// new value. Any failure, including one in the media task, shows the error dialog and is
		/// then rethrown to the command.
		/// </summary>
		public async Task SaveAvatarAsync(Task<IFile> avatarRetrievalTask)
		{

			try
			{
				IFile file = await avatarRetrievalTask;

				if (file == null)
					return;

				using (var stream = await file.OpenReadAsync())
				{
					await _configurationClient.UpdateCurrentUserAvatarAsync(stream);
				}

				UserSettings.EditedTimestamp = DateTime.Now;
				OnPropertyChanged(nameof(UserAvatarUrl));
			}
			catch
			{
				await _dialogService.ShowOperationErrorMessage();
				throw;
			}
		}


		#endregion
	}
}
