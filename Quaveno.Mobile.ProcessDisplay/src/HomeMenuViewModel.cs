/*
 * Backs the side menu of the home page: it exposes logout and about commands, user settings, and a
 * contribution summary fetched through the logbook client. The logout and about commands are
 * wrapped so that running either also clears IsDisplaying, and the first activation runs
 * RefreshCommand to load the summary. All properties raise PropertyChanged only when the value
 * changes, and all but IsDisplaying can be set only inside this class.
 */
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;

namespace Quaveno.Mobile.ProcessDisplay
{
    using Quaveno.Service.Shared.Clients;
    using Quaveno.Shared.Core;
    using Service.Shared.Logbook;
    using Xamarin.Forms;

    public class HomeMenuViewModel : ViewModel
    {
        ILogbookClient _logbookClient;
        INavigator _navigator;

        public HomeMenuViewModel
            (	ILogbookClient logbookClient,
                INavigator navigator,
                DefaultLogOutCommand logoutCommand,
                AboutNavigationCommand aboutNavigationCommand,
                IUserSettings userSettings
            )
        {
            _logbookClient = logbookClient;
            _navigator = navigator;

            // Append attaches an action that sets IsDisplaying to false, so the menu's displayed
            // flag is cleared when the user logs out or opens About. Views bind to these wrapped
            // commands, not to the injected ones.
            LogoutCommand = logoutCommand.Append(() => IsDisplaying = false);
            AboutNavigationCommand = aboutNavigationCommand.Append(() => IsDisplaying = false);
            UserSettings = userSettings;
            // The menu shows the user's points of the month's contribution summary.
            RefreshCommand = AsyncCommand.Create("GetTopContributors", async () => ContributionSummary = await _logbookClient.TopContributorsMonthAsync(20));
        }

        protected override async Task OnFirstActivation()
        {
            // Base activation completes before the refresh, so ContributionSummary is requested
            // only after the base setup. A refresh can be repeated later by executing
            // RefreshCommand again.
            await base.OnFirstActivation();
            await RefreshCommand.TryExecuteAsync();
        }

        ContributionSummary contributionSummary;
        public ContributionSummary ContributionSummary
        {
            get => contributionSummary;
            // Only the refresh command's lambda assigns the summary, and this setter skips the
            // notification when the same object comes back.
            private set
            {
                if (Equals(contributionSummary, value))
                    return;
                contributionSummary = value;
                OnPropertyChanged(nameof(ContributionSummary));
            }
        }

        bool isDisplaying;
        public bool IsDisplaying
        {
            get
            {
                return isDisplaying;
            }

            set
            {
                // A plain value comparison: setting the flag to its current state raises no
                // PropertyChanged, so repeated closes are silent.
                if (isDisplaying == value)
                    return;

                isDisplaying = value;
                OnPropertyChanged(nameof(IsDisplaying));
            }
        }

        ICommandEx showUserPostsCommand;
        public ICommandEx ShowUserPostsCommand
        {
            get
            {
                return showUserPostsCommand;
            }

            private set
            {
                if (Equals(showUserPostsCommand, value))
                    return;

                showUserPostsCommand = value;
                OnPropertyChanged(nameof(ShowUserPostsCommand));
            }
        }

        ICommandEx logoutCommand;
        public ICommandEx LogoutCommand
        {
            get
            {
                return logoutCommand;
            }

            // Fixed after construction, so views always bind to the wrapped command built in the
            // constructor.
            private set
            {
                if (Equals(logoutCommand, value))
                    return;

                logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }


        ICommandEx aboutNavigationCommand;
        public ICommandEx AboutNavigationCommand
        {
            get
            {
                return aboutNavigationCommand;
            }

            private set
            {
                if (Equals(aboutNavigationCommand, value))
                    return;

                aboutNavigationCommand = value;
                OnPropertyChanged(nameof(AboutNavigationCommand));
            }
        }

        /// <summary>
        /// Set in the constructor; it loads the month's contribution summary, and the first
        /// activation runs it.
        /// </summary>
        ICommandEx refreshCommand;
        public ICommandEx RefreshCommand
        {
            get
            {
                return refreshCommand;
            }

            private set
            {
                if (Equals(refreshCommand, value))
                    return;

                refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        IUserSettings userSettings;
        public IUserSettings UserSettings
        {
            get
            {
                return userSettings;
            }

            // Assigned once from the constructor argument and exposed so the menu view can bind to
            // the user's settings.
            private set
            {
                if (Equals(userSettings, value))
                    return;

                userSettings = value;
                OnPropertyChanged(nameof(UserSettings));
            }
        }

    }
}
