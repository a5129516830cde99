/*
 * Exposes the current user's avatar and account actions to a view as commands: change avatar, log
 * out, and open the credentials update page. Changing the avatar shows a two-option dialog whose
 * entries run the take-photo or pick-photo commands. Both commands pass the media service's photo
 * task into SaveAvatarAsync. SaveAvatarAsync uploads the file through the configuration client,
 * stamps the user settings with the edit time and raises a change notification so bound views
 * refresh. Each property setter raises a notification only when the new value differs.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Mobile.Platform.IO;
using Quaveno.Mobile.Platform.Media;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
	public class CurrentUserAvatarViewModel : ViewModel
	{
		readonly INavigator _navigator;
		readonly IDialogService _dialogService;
		readonly IConfigurationClient _configurationClient;
		ICommandEx changeAvatarCommand;
		ICommandEx logoutCommand;
		ICommandEx selectMillCommand;
		ICommandEx changePasswordCommand;
		IUserSettings userSettings;
		MillDTO preferedMill;

		public CurrentUserAvatarViewModel(
			DefaultLogOutCommand logoutCommand,
			INavigator navigator,
			IDialogService dialogService,
			Quaveno.Mobile.Platform.Media.IMediaService mediaService,
			IUserSettings userSettings,
			IConfigurationClient accountClient
		)
		{
			_navigator = navigator;
			_dialogService = dialogService;
			// The constructor parameter named accountClient is the client SaveAvatarAsync uses for
			// the upload.
			_configurationClient = accountClient;
			UserSettings = userSettings;

			ChangePasswordCommand = navigator.PushCommandFor<CredentialsUpdateViewModel>("UserProfile -> Credentials Update");

			// The lambda calls TakePhoto only when the command runs, so each execution starts a
			// new front-camera capture whose task SaveAvatarAsync then awaits.
			TakePictureCommand = AsyncCommand.Create("Take A Selfie", () => SaveAvatarAsync(mediaService.TakePhoto(new CameraOptions { Camera = CameraDevice.Front })));
			PickPictureCommand = AsyncCommand.Create("Pick A Selfie", () => SaveAvatarAsync(mediaService.PickPhoto()));

			LogoutCommand = logoutCommand;

			ChangeAvatarCommand = AsyncCommand.Create(async () =>
			{
				// Maps each label shown in the dialog to the command for that choice; both
				// commands are assigned above, before this can run.
				var imageOptions = new System.Collections.Generic.Dictionary<string, ICommandEx>
				{
					{ Strings.TakePicture, TakePictureCommand},
					{ Strings.PickImage, PickPictureCommand }
				};

				await _dialogService.DisplayOptions(Strings.Rating, imageOptions);
			});
		}

		public ICommandEx SaveUserAvatarCommand { get; }

		public ICommandEx ChangeAvatarCommand
		{
			get => changeAvatarCommand;
			set
			{
				// An equal value returns early, so no redundant PropertyChanged reaches bound
				// views.
				if (Equals(changeAvatarCommand, value))
					return;
				changeAvatarCommand = value;
				OnPropertyChanged();
			}
		}

	    public ICommandEx TakePictureCommand { get; }

	    public ICommandEx PickPictureCommand { get; }

		public ICommandEx LogoutCommand
		{
			get => logoutCommand;
			private set
			{
				if (Equals(logoutCommand, value))
					return;
				logoutCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx SelectMillCommand
		{
			get => selectMillCommand;
			set
			{
				if (Equals(selectMillCommand, value))
					return;
				selectMillCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ChangePasswordCommand
		{
			get => changePasswordCommand;
			set
			{
				if (Equals(changePasswordCommand, value))
					return;
				changePasswordCommand = value;
				OnPropertyChanged();
			}
		}

		public IUserSettings UserSettings
		{
			get => userSettings;
			private set
			{
				if (Equals(userSettings, value))
					return;
				userSettings = value;
				OnPropertyChanged();
			}
		}

		public MillDTO PreferedMill
		{
			get => preferedMill;
			set
			{
				if (Equals(preferedMill, value))
					return;
				preferedMill = value;
				OnPropertyChanged();
			}
		}

        public async Task SaveAvatarAsync(Task<IFile> avatarRetrievalTask)
        {
            try
            {
                // A failure inside the photo task surfaces here and is handled by the catch below.
                var file = await avatarRetrievalTask;
                // A null file ends the call with no upload, no timestamp change and no
                // notification.
                if (file is null)
                    return;

                // Only the upload sits inside the using, so the stream is disposed right after it
                // and before the settings are touched.
                using (var stream = await file.OpenReadAsync())
                    await _configurationClient.UpdateCurrentUserAvatarAsync(stream);
				  // The timestamp is set only after the upload completes without throwing.
				  UserSettings.EditedTimestamp = DateTime.Now;

				  // Mutating UserSettings in place keeps the same reference, and the setter would
				  // skip notifying for that, so the notification is raised explicitly.
				  NotifyAllPropertiesChanged(nameof(UserSettings));
            }
            catch
            {
                // Any failure shows an error dialog and is then rethrown to the caller.
                await _dialogService.ShowOperationErrorMessage();
                throw;
            }
        }
	}
}
