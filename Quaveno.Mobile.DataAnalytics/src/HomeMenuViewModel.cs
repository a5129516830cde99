/*
 * Side menu view model exposing logout and about commands, a user settings reference and an
 * IsDisplaying flag for showing the menu. Both injected commands are combined with an action that
 * sets IsDisplaying to false. All command and settings properties have private setters and are set
 * once in the constructor, each raising a change notification only when the value differs.
 */
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class HomeMenuViewModel : ViewModel
    {

        private readonly INavigator _navigator;
        private bool _isDisplaying;
        private ICommandEx _logoutCommand;
        private ICommandEx _aboutCommand;
        private IUserSettings _userSettings;
        
        public HomeMenuViewModel(INavigator navigator, DefaultLogOutCommand logoutCommand, AboutNavigationCommand aboutCommand,IUserSettings userSettings)
        {
            _navigator = navigator;

            // Append attaches an action that clears IsDisplaying to the logout command; the stored
            // command is the result of Append, not the injected instance.
            LogoutCommand = logoutCommand.Append(() => IsDisplaying = false);
            // Same pattern for the about command, so the menu flag is cleared along with it.
            AboutCommand = aboutCommand.Append(() => IsDisplaying = false);
            UserSettings = userSettings;
        }


        public bool IsDisplaying
        {
            get => _isDisplaying;
            set
            {
                // Plain value comparison for the bool, so setting the same state again raises no
                // notification.
                if (_isDisplaying == value)
                    return;
                _isDisplaying = value;
                OnPropertyChanged();
            }
        }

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
