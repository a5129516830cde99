/*
 * Opens a user profile page. Commands resolves this command from the container on every access. A
 * positive integer that is not the current user's id loads that user and shows the general profile
 * view. Anything else shows the current user's own profile.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.IoC;

namespace Quaveno.Mobile.Forms.Core
{
	public static class Commands
	{
		public static ICommandEx UserProfileCommand => Container.Default.GetInstance<UserProfileCommand>();
	}

	public class UserProfileCommand : AsyncCommand
	{
		private INavigator _navigator;
		private readonly IUserSettings _settings;
		private readonly IConfigurationClient _configurationClient;

		public UserProfileCommand(
			INavigator navigator,
			IUserSettings settings,
			IConfigurationClient configurationClient)
			: base("User Profile", _ => Task.Delay(0))
		{
			_navigator = navigator;
			_settings = settings;
			_configurationClient = configurationClient;
		}

		protected override async Task OnExecute(object parameter)
		{
			// Example: null, 0, a string, or the current user's id all take the else branch.
			if (parameter is int id && id > 0 && id != _settings.UserId)
			{
				var user = await _configurationClient.GetUserAsync(id);

				await _navigator.PushAsync<UserProfileViewModel>(vm => vm.User = user);
			}
			else
				await _navigator.PushAsync<CurrentUserProfileViewModel>();
		}
	}
}
