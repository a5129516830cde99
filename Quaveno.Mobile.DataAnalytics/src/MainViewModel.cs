/*
 * Backs the start screen, which holds recent and favorite tag lists and tags, reloads them on
 * every activation and offers commands that navigate or toggle favorites. Navigation commands push
 * another view model. The two selection commands copy SelectedTagListItem or SelectedTagItem into
 * the pushed view model when they run, so the selection must be set first. Favorite commands
 * toggle IsFavorite optimistically and persist a rating. All data comes from IDataAnalyticsClient,
 * and RefreshAsync fetches the four collections in sequence.
 */
using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.ProcessEquipment;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace Quaveno.Mobile.DataAnalytics
{
    public class MainViewModel : ViewModel
    {
        private readonly IDataAnalyticsClient _dataAnalyticsClient;
        private ICommandEx _tagListsCommand;
        private ICommandEx _selectTagListCommand;
        private ICommandEx _tagSearchCommand;
        private ICommandEx _selectTagCommand;

        private ICommandEx _userCommand;
        private ICommandEx _favoriteTagCommand;
        private ICommandEx _favoriteTagListCommand;
        private ICommandEx _refreshCommand;
        private IUserSettings _userSettings;

        private ICollection<TagList> _recentTagLists;
        private ICollection<TagList> _favoriteTagLists;
        private TagList _selectedTagList;
        private ICollection<TagSearchItemResult> _recentTags;
        private ICollection<TagSearchItemResult> _favoriteTags;
        private TagSearchItemResult _selectedTag;

        public MainViewModel(INavigator navigator,
            IDataAnalyticsClient dataAnalyticsClient,
             IUserSettings userSettings,
            AboutNavigationCommand aboutViewNavigationCommand,
            DefaultLogOutCommand logoutCommand)
        {
            _dataAnalyticsClient = dataAnalyticsClient;
            UserSettings = userSettings;

            // Each push command carries a text label that is passed to the navigator along with
            // the target view model type.
            TagListsCommand = navigator.PushCommandFor<TagListsViewModel>("Main -> TagListsCommand");
            TagSearchCommand = navigator.PushCommandFor<TagSearchViewModel>("Main -> TagSearchCommand");
            UserCommand = AsyncCommand.Create("UserCommand", async () => { });
            // RefreshAsync is wrapped as a command so that OnActivated can run it through
            // TryExecuteAsync.
            RefreshCommand = AsyncCommand.Create("RefreshCommand", RefreshAsync);
             // The lambda reads SelectedTagListItem when the command runs, not when it is built,
             // so the detail screen gets the selection current at that moment. A null selection
             // would reach LandingDataTagListViewModel, whose LoadTags reads TagList.ID.
             SelectTagListCommand = navigator.PushCommandFor<LandingDataTagListViewModel>("TagLists -> TagList Detail",
                 (LandingDataTagListViewModel vm) => { vm.TagList = SelectedTagListItem; });
            // The same pattern for a single tag passes the selected search result to
            // LandingDataAnalyticsViewModel.TagSelected.
            SelectTagCommand = navigator.PushCommandFor<LandingDataAnalyticsViewModel>("TagLists -> TagList Detail",
                 (LandingDataAnalyticsViewModel vm) => { vm.TagSelected = SelectedTagItem; });
            // The action is async void, so the command completes before the rating is saved. A
            // failed save puts the flag back.
            FavoriteTagListCommand = AsyncCommand.CreateFromAction<TagList>("TagList Favorite", o =>
            {
                FavoriteTagListAction(o);
            });
            // Tags follow the same async void pattern as tag lists, saving through
            // SaveTagInfoRatingAsync instead.
            FavoriteTagCommand = AsyncCommand.CreateFromAction<TagSearchItemResult>("TagList Favorite", o =>
            {
                FavoriteTagAction(o);
            });            
        }

        public ICommandEx TagListsCommand
        {
            get => _tagListsCommand;
            // TagListsCommand, TagSearchCommand and RefreshCommand have private setters. The other
            // commands can be replaced from outside, and doing so raises PropertyChanged so
            // bindings pick up the new command.
            private set
            {
                // Assigning the instance already held raises no PropertyChanged, and every
                // property in this class uses the same guard.
                if (Equals(_tagListsCommand, value))
                {
                    return;
                }
                _tagListsCommand = value;
                OnPropertyChanged(nameof(TagListsCommand));
            }
        }

        public ICommandEx SelectTagListCommand
        {
            get => _selectTagListCommand;
            set
            {
                if (Equals(_selectTagListCommand, value))
                {
                    return;
                }
                _selectTagListCommand = value;
                OnPropertyChanged(nameof(SelectTagListCommand));
            }
        }

        public ICommandEx TagSearchCommand
        {
            get => _tagSearchCommand;
            private set
            {
                if (Equals(_tagSearchCommand, value))
                {
                    return;
                }
                _tagSearchCommand = value;
                OnPropertyChanged(nameof(TagSearchCommand));
            }
        }

        public ICommandEx SelectTagCommand
        {
            get => _selectTagCommand;
            set
            {
                if (Equals(_selectTagCommand, value))
                {
                    return;
                }
                _selectTagCommand = value;
                OnPropertyChanged(nameof(SelectTagCommand));
            }
        }



        public ICommandEx UserCommand
        {
            get => _userCommand;
            set
            {
                if (Equals(_userCommand, value))
                {
                    return;
                }
                _userCommand = value;
                OnPropertyChanged(nameof(UserCommand));
            }
        }

        public ICommandEx FavoriteTagCommand
        {
            get => _favoriteTagCommand;
            set
            {
                if (Equals(_favoriteTagCommand, value))
                {
                    return;
                }
                _favoriteTagCommand = value;
                OnPropertyChanged(nameof(FavoriteTagCommand));
            }
        }

        public ICommandEx FavoriteTagListCommand
        {
            get => _favoriteTagListCommand;
            set
            {
                if (Equals(_favoriteTagListCommand, value))
                {
                    return;
                }
                _favoriteTagListCommand = value;
                OnPropertyChanged(nameof(FavoriteTagListCommand));
            }
        }

        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            private set
            {
                if (Equals(_refreshCommand, value))
                {
                    return;
                }
                _refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }



        public IUserSettings UserSettings
        {
            get => _userSettings;
            set
            {
                if (Equals(_userSettings, value))
                {
                    return;
                }
                _userSettings = value;
                OnPropertyChanged(nameof(UserSettings));
            }
        }

        public ICollection<TagList> RecentTagLists
        {
            get => _recentTagLists;
            set
            {
                if (Equals(_recentTagLists, value))
                {
                    return;
                }
                _recentTagLists = value;
                OnPropertyChanged(nameof(RecentTagLists));
            }
        }

        public ICollection<TagList> FavoriteTagLists
        {
            get => _favoriteTagLists;
            set
            {
                if (Equals(_favoriteTagLists, value))
                {
                    return;
                }
                _favoriteTagLists = value;
                OnPropertyChanged(nameof(FavoriteTagLists));
            }
        }

        /// <summary>
        /// The view's selection sets this value, and SelectTagListCommand reads it when it
        /// executes.
        /// </summary>
        public TagList SelectedTagListItem
        {
            get => _selectedTagList;
            set
            {
                if (Equals(_selectedTagList, value))
                {
                    return;
                }
                _selectedTagList = value;
                OnPropertyChanged(nameof(SelectedTagListItem));
            }
        }

        public ICollection<TagSearchItemResult> RecentTags
        {
            get => _recentTags;
            set
            {
                if (Equals(_recentTags, value))
                {
                    return;
                }
                _recentTags = value;
                OnPropertyChanged(nameof(RecentTags));
            }
        }

        public ICollection<TagSearchItemResult> FavoriteTags
        {
            get => _favoriteTags;
            set
            {
                if (Equals(_favoriteTags, value))
                {
                    return;
                }
                _favoriteTags = value;
                OnPropertyChanged(nameof(FavoriteTags));
            }
        }

        /// <summary>
        /// SelectTagCommand reads this value when it executes, so it must hold the chosen search
        /// result by then.
        /// </summary>
        public TagSearchItemResult SelectedTagItem
        {
            get => _selectedTag;
            set
            {
                if (Equals(_selectedTag, value))
                {
                    return;
                }
                _selectedTag = value;
                OnPropertyChanged(nameof(SelectedTagItem));
            }
        }

        protected override async Task OnActivated()
        {
            await base.OnActivated();
            // This runs on every activation, not only the first, so the four collections are
            // reloaded each time the screen becomes active.
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        public async Task RefreshAsync()
        {
            // The requests run one after another, and each property is assigned as soon as its
            // result arrives, so bindings can show a partly refreshed state. If one call throws,
            // the calls after it are skipped and the earlier results stay.
            RecentTagLists =
                await _dataAnalyticsClient.GetRecentTagLists(ViewTypeLog.MobileDataAnalytics);
            FavoriteTagLists =
                await _dataAnalyticsClient.GetFavoriteTagLists();

            // Recent tags are requested with the same ViewTypeLog value that the tag-list detail
            // screen records its views under.
            RecentTags =
                await _dataAnalyticsClient.GetRecentTags(ViewTypeLog.MobileDataAnalytics);
            FavoriteTags =
                await _dataAnalyticsClient.GetFavoriteTags();
        }

        /// <summary>
        /// The flag flips locally before the save. If the save throws, the flag is flipped back.
        /// </summary>
        public async void FavoriteTagListAction(TagList item)
        {
            item.IsFavorite = !item.IsFavorite;
            try
            {
                // A favorite saves RatingDTO.MaxRating and an unfavorite saves 0. For example,
                // IsFavorite going from false to true sends MaxRating for the list's ID.
                await _dataAnalyticsClient.SaveTagListRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
            }
            catch
            {
                // The catch takes any exception and swallows it after the restore, so nothing
                // reaches the caller.
                item.IsFavorite = !item.IsFavorite;
            }
                        
        }

        /// <summary>
        /// The same optimistic toggle applies to a single tag. IsFavorite flips before the await,
        /// so bindings show the new state while the save is in flight, and the flag is restored if
        /// SaveTagInfoRatingAsync throws.
        /// </summary>
        public async void FavoriteTagAction(TagSearchItemResult item)
        {
             item.IsFavorite = !item.IsFavorite;
            try
            {
                // The rating is MaxRating for a favorite and 0 otherwise, keyed by the search
                // result's ID.
                await _dataAnalyticsClient.SaveTagInfoRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
            }
            catch
            {
                item.IsFavorite = !item.IsFavorite;
            }
        }
   
    }
}
