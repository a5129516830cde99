/*
 * Read-only profile of a user, so CanEdit is false. On activation it shows the User the caller has
 * already assigned, or the current user from UserSettings if none was set, and loads that user's
 * preferred mill. The avatar URL is built from the shown user's ID at a fixed size of 200.
 */
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Forms.Core
{
	public class UserProfileViewModel : ViewModel
	{
		#region Private fields

		private readonly INavigator _navigator;
		private readonly IConfigurationClient _configurationClient;
		private readonly IDialogService _dialogService;

		const int AvatarSize = 200;
		private IUserSettings _userSettings;
		private IUser _user;
		private MillDTO _preferedMill;

		#endregion

		#region Constructor

		public UserProfileViewModel(
			INavigator navigator,
			IDialogService dialogService,
			IUserSettings userSettings,
			IConfigurationClient configurationClient)
		{
			_navigator = navigator;
			_dialogService = dialogService;
			_configurationClient = configurationClient;
			UserSettings = userSettings;
		}

		#endregion

		#region Activable

		protected override async Task OnActivated()
		{
			await base.OnActivated();
			// Keeps a User assigned before activation, such as another person's profile, and falls
			// back to the current settings only when none is set.
			User = User ?? UserSettings;
			PreferedMill = User.GetPreferedMill();
		}
		#endregion

		#region Public properties

		public IUserSettings UserSettings
		{
			get => _userSettings;
			private set
			{
				if (Equals(_userSettings, value))
					return;

				_userSettings = value;
				OnPropertyChanged(nameof(UserAvatarUrl));
				OnPropertyChanged();
			}
		}
		/// <summary>
		/// Reads User.ID, so it needs User to be set; until OnActivated runs without a preset User,
		/// there is none.
		/// </summary>
		public string UserAvatarUrl => UserSettings.GetUserAvatarUrl(User.ID, AvatarSize);
		public IUser User
		{
			get => _user;
			// Raises UserAvatarUrl because the URL depends on this user's ID.
			set
			{
				if (Equals(_user, value))
					return;

				_user = value;
				OnPropertyChanged(nameof(UserAvatarUrl));
				OnPropertyChanged();
			}
		}

		public bool CanEdit => false;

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
	}
}
