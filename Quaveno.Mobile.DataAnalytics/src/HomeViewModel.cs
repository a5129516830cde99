/*
 * Holds the menu and detail view models for the home screen, plus an about command. The
 * constructor builds the about command from the navigator and assigns the injected
 * HomeMenuViewModel and MainViewModel once; every setter is private. This about command is
 * separate from the menu's AboutCommand and has no action attached that changes the menu's
 * IsDisplaying flag.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.DataAnalytics
{

    /// <summary>
    /// Shell pairing the home menu as the menu part with the main view as the detail part.
    /// </summary>
    public class HomeViewModel : ViewModel
    {
        private ICommandEx _aboutCommand;
        private IViewModel _menuViewModel;
        private IViewModel _detailViewModel;

        public HomeViewModel(HomeMenuViewModel homeMenuViewModel, MainViewModel mainViewModel, INavigator navigator)
        {
            // PushCommandFor creates a command that pushes DefaultAboutViewModel; the name
            // argument is a label for the command.
            AboutCommand = navigator
                                .PushCommandFor<DefaultAboutViewModel>(name: "Home -> About");
            MenuViewModel = homeMenuViewModel;
            DetailViewModel = mainViewModel;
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

        /// <summary>
        /// Typed as IViewModel, so binding code sees only the interface, not the concrete
        /// HomeMenuViewModel.
        /// </summary>
        public IViewModel MenuViewModel
        {
            get => _menuViewModel;
            private set
            {
                if (Equals(_menuViewModel, value))
                    return;
                _menuViewModel = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Set to the injected MainViewModel in the constructor and not changed afterwards, since
        /// the setter is private.
        /// </summary>
        public IViewModel DetailViewModel
        {
            get => _detailViewModel;
            private set
            {
                if (Equals(_detailViewModel, value))
                    return;
                _detailViewModel = value;
                OnPropertyChanged();
            }
        }
    }
}
