/*
 * Exposes the main menu's commands and its visibility flag for binding. Each injected command is
 * wrapped through Prepend with one shared action that sets IsDisplaying to false, so every entry
 * carries the menu-hiding step. The injected user settings are exposed next to the commands. Every
 * property raises change notification only when the new value differs from the old one.
 */
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System;

namespace Quaveno.Mobile.Forms.Core
{
	public class DefaultMainMenuViewModel : ViewModel
	{
		private INavigator _navigator;
		private bool _isDisplaying;
		private ICommandEx _logoutCommand;
		private ICommandEx _userProfileCommand;
		private ICommandEx _aboutCommand;
		private ICommandEx _privacyPolicyCommand;
		private ICommandEx _clearCacheCommand;
		private IUserSettings _userSettings;
		public DefaultMainMenuViewModel(
			INavigator navigator,
			DefaultLogOutCommand logoutCommand,
			AboutNavigationCommand aboutCommand,
			UserProfileCommand userProfileCommand,
			PrivacyPolicyNavigationCommand privacyPolicytNavigationCommand,
			ClearCacheCommand clearCacheCommand,
			IUserSettings userSettings)
		{
			_navigator = navigator;
			// One delegate is shared by all five commands, so changing it changes what every menu
			// entry does first.
			Action prependAction = () => IsDisplaying = false;
			UserProfileCommand = userProfileCommand.Prepend(prependAction, true);
			LogoutCommand = logoutCommand.Prepend(prependAction, true);
			AboutCommand = aboutCommand.Prepend(prependAction, true);
			PrivacyPolicyCommand = privacyPolicytNavigationCommand.Prepend(prependAction, true);
			ClearCacheCommand = clearCacheCommand.Prepend(prependAction, true);
			UserSettings = userSettings;
		}

		/// <summary>
		/// The prepended action clears this flag, and a bound menu can follow it through change
		/// notification.
		/// </summary>
		public bool IsDisplaying
		{
			get => _isDisplaying;
			set
			{
				if (_isDisplaying == value)
					return;
				_isDisplaying = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// The setters are private and assigned only in the constructor, so each of these
		/// properties notifies at most once.
		/// </summary>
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

		public ICommandEx UserProfileCommand
		{
			get => _userProfileCommand;
			private set
			{
				if (Equals(_userProfileCommand, value))
					return;
				_userProfileCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx AboutCommand
		{
			get => _aboutCommand;
			private set
			{
				if (Equals(_aboutCommand, value))
					return;
				_aboutCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx PrivacyPolicyCommand
		{
			get => _privacyPolicyCommand;
			private set
			{
				if (Equals(_privacyPolicyCommand, value))
					return;
				_privacyPolicyCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx ClearCacheCommand
		{
			get => _clearCacheCommand;
			private set
			{
				if (Equals(_clearCacheCommand, value))
					return;
				_clearCacheCommand = value;
				OnPropertyChanged();
			}
		}

		/// <summary>
		/// Exposes the injected settings object for binding.
		/// </summary>
		public IUserSettings UserSettings
		{
			get => _userSettings;
			private set
			{
				if (Equals(_userSettings, value))
					return;
				_userSettings = value;
				OnPropertyChanged();
			}
		}
	}
}
