/*
 * Lists tag lists from the data analytics client and lets the user filter them by name, open one,
 * and toggle it as a favorite. First activation runs RefreshCommand, which loads the lists with
 * default query options into Items and FilteredItems. FilterCommand rebuilds FilteredItems from
 * Items. SelectCommand pushes a LandingDataTagListViewModel carrying the current SelectedItem.
 * FavoriteCommand runs FavoriteAsync, which stores the favorite state on the server as a rating.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;
using static System.Linq.Enumerable;

namespace Quaveno.Mobile.DataAnalytics
{
    public class TagListsViewModel : ViewModel
    {
        private readonly INavigator _navigator;
        private readonly IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagListsViewModel(IDataAnalyticsClient dataAnalyticsClient,
                                           IDialogService dialogService, 
                                           INavigator navigator)
        {
            _dataAnalyticsClient = dataAnalyticsClient;
            _navigator = navigator;
            _dialogService = dialogService;

            // The lambda reads SelectedItem when it is invoked, so the selection must be set
            // before the command runs. A null selection is handed on unchanged.
            SelectCommand = navigator.PushCommandFor<LandingDataTagListViewModel>("TagLists -> TagList Detail", vm => vm.TagList = SelectedItem);
            RefreshCommand = AsyncCommand.Create("Load TagLists", LoadItemsAsync);
            FilterCommand = AsyncCommand.CreateFromAction<string>("TagList Filter", FilterOptions, null, true);
            FavoriteCommand = AsyncCommand.Create<TagList>("TagList Favorite", FavoriteAsync);
            Title = Strings.TagLists;
        }

        private TagList _selectedItem;

        public TagList SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Equals(_selectedItem, value)) { return; }
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        /// <summary>
        /// Items starts as an empty array, so filtering before the first load works on an empty
        /// collection. FilteredItems stays null until the load finishes.
        /// </summary>
        private ICollection<TagList> _items = Array.Empty<TagList>();

        public ICollection<TagList> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value)) { return; }
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        private ICollection<TagList> _filteredItems;
        public ICollection<TagList> FilteredItems
        {
            get => _filteredItems;
            set
            {
                if (Equals(_filteredItems, value)) { return; }
                _filteredItems = value;
                OnPropertyChanged(nameof(FilteredItems));
            }
        }

        public ICommandEx SelectCommand { get; }

        public ICommandEx RefreshCommand { get; }

        public ICommandEx FilterCommand { get; }

        private ICommandEx _favoriteCommand;
        public ICommandEx FavoriteCommand
        {
            get => _favoriteCommand;
            set
            {
                if (Equals(_favoriteCommand, value)) { return; }
                _favoriteCommand = value;
                OnPropertyChanged(nameof(FavoriteCommand));
            }
        }


        protected override async Task OnFirstActivation() =>
            await RefreshCommand.TryExecuteAsync().IgnoreContext();

        private async Task LoadItemsAsync()
        {
            var models = await _dataAnalyticsClient.GetTagListsAsync(new SimpleQueryOptions());
            // The same collection instance goes into both properties, so after a load they are one
            // object until a filter replaces FilteredItems.
            var loaded = models.ToObservableCollection();
            Items = loaded;
            FilteredItems = loaded;
        }
        
        /// <summary>
        /// Each filter runs against the full Items set and yields a new array, so results never
        /// compound across successive filters.
        /// </summary>
        private void FilterOptions(string filter) =>
            FilteredItems = Items.SearchBy(i => i.Name, filter, false).ToArray();

        /// <summary>
        /// The flag is flipped locally before saving, so the change is visible at once; if the save
        /// throws, the flag is flipped back.
        /// </summary>
        public async Task FavoriteAsync(TagList item)
        {
            item.IsFavorite = !item.IsFavorite;
            try
            {
                // The rating sent follows the flag after the flip: a list that becomes a favorite
                // gets RatingDTO.MaxRating, and one that stops being a favorite gets 0.
                await _dataAnalyticsClient.SaveTagListRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
            }
            catch
            {
                item.IsFavorite = !item.IsFavorite;
                // The bare throw rethrows the original exception with its stack trace, so the
                // caller still sees the save failure after the flag is restored.
                throw;
            }
        }
    }
}
