/*
 * Exposes the commands that a modules screen binds to. Two of them, for the tag list and tag
 * search view models, are built from the navigator as push commands. The other two, logout and
 * about, are taken ready-made from the caller. Each command property has a private setter, and the
 * values are assigned in the constructor, so bindings read fixed values once construction is done.
 */
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.DataAnalytics
{
    public class ModulesViewModel : ViewModel
    {
        private ICommandEx _processDisplaysCommand;

        /// <summary>
        /// The navigator is used only here, to create the push commands, and is not kept in a
        /// field. The logout and about commands are stored as passed, so a null argument leaves
        /// that property null.
        /// </summary>
        public ModulesViewModel(INavigator navigator, 
                                 AboutNavigationCommand aboutViewNavigationCommand, 
                                 DefaultLogOutCommand logoutCommand)
        {
            TagListsCommand = navigator.PushCommandFor<TagListsViewModel>("Modules -> TagListsCommand");
            TagSearchCommand = navigator.PushCommandFor<TagSearchViewModel>("Modules -> TagSearchCommand");

            LogoutCommand = logoutCommand;
            AboutCommand = aboutViewNavigationCommand;
        }

        /// <summary>
        /// Like the other command properties below, the setter compares with Equals and raises
        /// PropertyChanged only when the value actually changes, so assigning the same command
        /// again does not notify bindings.
        /// </summary>
        public ICommandEx ProcessDisplaysCommand
        {
            get => _processDisplaysCommand;
            private set
            {
                if (Equals(_processDisplaysCommand, value)) { return; }
                _processDisplaysCommand = value;
                OnPropertyChanged(nameof(ProcessDisplaysCommand));
            }
        }

        private ICommandEx _tagListsCommand;
        public ICommandEx TagListsCommand
        {
            get => _tagListsCommand;
            private set
            {
                if (Equals(_tagListsCommand, value)) { return; }
                _tagListsCommand = value;
                OnPropertyChanged(nameof(TagListsCommand));
            }
        }

        private ICommandEx _tagSearchCommand;
        public ICommandEx TagSearchCommand
        {
            get => _tagSearchCommand;
            private set
            {
                if (Equals(_tagSearchCommand, value)) { return; }
                _tagSearchCommand = value;
                OnPropertyChanged(nameof(TagSearchCommand));
            }
        }

        private ICommandEx _logoutCommand;
        public ICommandEx LogoutCommand
        {
            get => _logoutCommand;
            private set
            {
                if (Equals(_logoutCommand, value)) { return; }
                _logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }

        private ICommandEx _aboutCommand;
        public ICommandEx AboutCommand
        {
            get => _aboutCommand;
            private set
            {
                if (Equals(_aboutCommand, value)) { return; }
                _aboutCommand = value;
                OnPropertyChanged(nameof(AboutCommand));
            }
        }
    }
}
