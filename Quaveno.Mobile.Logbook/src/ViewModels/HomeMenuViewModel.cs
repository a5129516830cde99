/*
 * Backs a home menu that shows a monthly top-contributor summary and offers commands for the user
 * profile, the about page, logout and a contributor's posts. Each of these menu commands is
 * wrapped so that running it also sets IsDisplaying to false. On first activation the view model
 * waits 15 seconds and then runs RefreshCommand. That command fetches the top 20 contributors
 * through the logbook client and replaces ContributionSummary. Picking a contributor records an
 * analytics event and pushes a news feed filtered to that user's posts.
 */
using System;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.Analytics;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using Ralronix.Domain.Common;
using Quaveno.Mobile.Forms.Core;

namespace Quaveno.Mobile.Logbook.ViewModels
{
    public class HomeMenuViewModel : ViewModel
    {
        private ILogbookClient _logbookClient;
        private INavigator _navigator;
        private bool _isDisplaying;
        private ICommandEx _userProfileCommand;
        private ICommandEx _showUserPostsCommand;
        private ICommandEx _logoutCommand;
        private ICommandEx _aboutNavigationCommand;
        private ICommandEx _refreshCommand;
        private IUserSettings _userSettings;
        private ContributionSummary _contributionSummary;

        public HomeMenuViewModel(
            ILogbookClient logbookClient,
            INavigator navigator,
            DefaultLogOutCommand logoutCommand,
            AboutNavigationCommand aboutNavigationCommand,
            UserProfileCommand userProfileCommand,
            IUserSettings userSettings)
        {
            this._logbookClient = logbookClient;
            this._navigator = navigator;
            // Append with preExecute: true attaches IsDisplaying = false to each injected command,
            // so the flag is cleared whenever that command runs. ShowUserPostsCommand is wrapped
            // the same way below.
            LogoutCommand = logoutCommand.Append(() => IsDisplaying = false, preExecute: true);
            AboutNavigationCommand = aboutNavigationCommand.Append(() => IsDisplaying = false, preExecute: true);
            UserProfileCommand = userProfileCommand.Append(() => IsDisplaying = false, preExecute: true);
            UserSettings = userSettings;

            // Starts with an empty summary so bindings have a non-null object during the delay
            // before the first load.
            ContributionSummary = new ContributionSummary();
            ShowUserPostsCommand =
                AsyncCommand.Create<Contribution>("Show Top Contributor Post", ShowTopContributorRelevantPostsAsync)
                    .Append(() => IsDisplaying = false, preExecute: true);

            // RefreshCommand is not wrapped, so refreshing leaves IsDisplaying as it is.
            RefreshCommand = AsyncCommand.Create("GetTopContributors", LoadTopContributors);
        }

        public bool IsDisplaying
        {
            get => _isDisplaying;
            set
            {
                // Setting the same value returns early, so no redundant PropertyChanged is raised.
                if (_isDisplaying == value) return;
                _isDisplaying = value;
                OnPropertyChanged(nameof(IsDisplaying));
            }
        }

        public ICommandEx UserProfileCommand
        {
            get => _userProfileCommand;
            private set
            {
                if (Equals(_userProfileCommand, value)) return;
                _userProfileCommand = value;
                OnPropertyChanged(nameof(UserProfileCommand));
            }
        }

        public ICommandEx ShowUserPostsCommand
        {
            get => _showUserPostsCommand;
            private set
            {
                if (Equals(_showUserPostsCommand, value)) return;
                _showUserPostsCommand = value;
                OnPropertyChanged(nameof(ShowUserPostsCommand));
            }
        }

        public ICommandEx LogoutCommand
        {
            get => _logoutCommand;
            private set
            {
                if (Equals(_logoutCommand, value)) return;
                _logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }

        public ICommandEx AboutNavigationCommand
        {
            get => _aboutNavigationCommand;
            private set
            {
                if (Equals(_aboutNavigationCommand, value)) return;
                _aboutNavigationCommand = value;
                OnPropertyChanged(nameof(AboutNavigationCommand));
            }
        }

        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            private set
            {
                if (Equals(_refreshCommand, value)) return;
                _refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        public IUserSettings UserSettings
        {
            get => _userSettings;
            private set
            {
                if (Equals(_userSettings, value)) return;
                _userSettings = value;
                OnPropertyChanged(nameof(UserSettings));
            }
        }

        public ContributionSummary ContributionSummary
        {
            get => _contributionSummary;
            private set
            {
                if (Equals(_contributionSummary, value)) return;
                _contributionSummary = value;
                OnPropertyChanged(nameof(ContributionSummary));
            }
        }

        protected override async Task OnFirstActivation()
        {
            // Nothing is fetched for 15 seconds after first activation. The load then goes through
            // RefreshCommand rather than calling LoadTopContributors directly.
            await Task.Delay(TimeSpan.FromSeconds(15));
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        private async Task LoadTopContributors()
        {
            try
            {
                // Requests 20 entries, with LongFgTaskToken as the cancellation token. The result
                // replaces the whole summary and raises one change notification.
                ContributionSummary = await _logbookClient.TopContributorsMonthAsync(20, LongFgTaskToken);
            }
            catch (DomainException)
            {
                // A DomainException passes through unchanged, while any other exception,
                // cancellation included, is wrapped in one. Callers of this load therefore only
                // see DomainException.
                throw;
            }
            catch (Exception e)
            {
                throw new DomainException(e);
            }
        }

        private async Task ShowTopContributorRelevantPostsAsync(Contribution contribution)
        {
            // Logs the command's name with the contributor's user ID and points before navigating.
            AppInsights.Track(ShowUserPostsCommand.Name, new {contribution.UserID, contribution.Points});

            // The callback configures the pushed news feed: a posts query for that single user,
            // capped at 10 results, with the contributor's username in the title.
            await _navigator.PushAsync<NewsFeedViewModel>(vm =>
            {
                vm.Query.UserIds = new[] {contribution.UserID};
                vm.Query.QueryType = NoteQueryType.Posts;
                vm.Query.MaxResults = 10;
                vm.Title = $"{Strings.NewsFeed} - {contribution.Username}";
            }, true).IgnoreContext();
        }
    }
}
