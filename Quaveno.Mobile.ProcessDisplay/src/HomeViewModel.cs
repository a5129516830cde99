/*
 * Composes the home page out of a menu part and a detail part, both exposed as IViewModel so the
 * view can bind to either without knowing its type. The constructor stores the injected
 * HomeMenuViewModel and ModulesViewModel in these slots and builds an About command through the
 * navigator. All three properties can be set only inside this class and raise PropertyChanged only
 * on a different value.
 */
using Quaveno.Mobile.Forms.Core;
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class HomeViewModel : ViewModel
    {
        public HomeViewModel(HomeMenuViewModel homeMenuViewModel, ModulesViewModel modulesViewModel, 
            INavigator navigator)
        {
            // PushCommandFor builds the command from the navigator, typed to DefaultAboutViewModel
            // and given the text "Home -> About".
            AboutCommand = navigator.PushCommandFor<DefaultAboutViewModel>("Home -> About");

            MenuViewModel = homeMenuViewModel;
            DetailViewModel = modulesViewModel;
        }
               
        ICommandEx aboutCommand;
        public ICommandEx AboutCommand
        {
            get
            {
                return aboutCommand;
            }

            private set
            {
                if (Equals(aboutCommand, value))
                    return;

                aboutCommand = value;
                OnPropertyChanged(nameof(AboutCommand));
            }
        }
        
        IViewModel menuViewModel;
        public IViewModel MenuViewModel
        {
            get
            {
                return menuViewModel;
            }

            private set
            {
                if (Equals(menuViewModel, value))
                    return;

                menuViewModel = value;
                OnPropertyChanged(nameof(MenuViewModel));
            }
        }

        IViewModel detailViewModel;
        public IViewModel DetailViewModel
        {
            get
            {
                return detailViewModel;
            }

            private set
            {
                if (Equals(detailViewModel, value))
                    return;

                detailViewModel = value;
                OnPropertyChanged(nameof(DetailViewModel));
            }
        }
    }
}
