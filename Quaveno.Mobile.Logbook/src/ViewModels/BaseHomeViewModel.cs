/*
 * Groups the home screen's menu and news feed view models with three commands that open the
 * groups, about and privacy screens. The constructor sets every property once. Because all setters
 * are private, nothing outside the class can replace them. Each setter ignores a value equal to
 * the current one and otherwise raises a property-changed notification so bound views refresh.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.Logbook.ViewModels
{
	public class BaseHomeViewModel : ViewModel
	{
		private ICommandEx _aboutCommand;
		private ICommandEx _privacyCommand;
		private ICommandEx _groupsCommand;
		private HomeMenuViewModel _homeMenuViewModel;
		private NewsFeedViewModel _newsFeedViewModel;

		public BaseHomeViewModel(HomeMenuViewModel homeMenuViewModel, NewsFeedViewModel newsFeedViewModel, INavigator navigator)
		{
			HomeMenuViewModel = homeMenuViewModel;
			NewsFeedViewModel = newsFeedViewModel;
			// The navigator builds each command for the target view model type and is also given a
			// text label. The commands are created once, here, not each time they are used.
			GroupsCommand = navigator.PushCommandFor<UserGroupsViewModel>("Home -> Groups");
			AboutCommand = navigator.PushCommandFor<DefaultAboutViewModel>("Home -> About");
			PrivacyCommand = navigator.PushCommandFor<DefaultPrivacyViewModel>("Home -> Privacy");
		}

		public ICommandEx AboutCommand
		{
			get { return _aboutCommand; }
			private set
			{
				// Assigning the same command again raises no notification, so the view does not
				// rebind for nothing.
				if (Equals(_aboutCommand, value))
					return;
				_aboutCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx PrivacyCommand
		{
			get { return _privacyCommand; }
			private set
			{
				if (Equals(_privacyCommand, value))
					return;
				_privacyCommand = value;
				OnPropertyChanged();
			}
		}

		public ICommandEx GroupsCommand
		{
			get { return _groupsCommand; }
			private set
			{
				if (Equals(_groupsCommand, value))
					return;
				_groupsCommand = value;
				OnPropertyChanged();
			}
		}

		public HomeMenuViewModel HomeMenuViewModel
		{
			get { return _homeMenuViewModel; }
			private set
			{
				if (Equals(_homeMenuViewModel, value))
					return;
				_homeMenuViewModel = value;
				OnPropertyChanged();
			}
		}

		public NewsFeedViewModel NewsFeedViewModel
		{
			get { return _newsFeedViewModel; }
			private set
			{
				if (Equals(_newsFeedViewModel, value))
					return;
				_newsFeedViewModel = value;
				OnPropertyChanged();
			}
		}
	}
}
