/*
 * Lists tag lists from the data analytics client, filters them by name, opens a selected list and
 * toggles a list's favourite mark. The first activation runs the refresh command, which fills
 * Items and FilteredItems with the same collection. The filter command replaces FilteredItems with
 * matches from Items. The select command pushes the tag list view model with SelectedItem as its
 * list, and the favourite command saves a rating for one list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessDisplay
{  
    public class TagListsViewModel : ViewModel
    {
        public TagListsViewModel
        (
            IDataAnalyticsClient dataAnalyticsClient,
            IDialogService dialogService,
            INavigator navigator
        )
        {
            _dataAnalyticsClient = dataAnalyticsClient;           
            _navigator = navigator;
            _dialogService = dialogService;

            // SelectedItem is read when the command runs, so the pushed view model receives
            // whatever list is selected at that moment.
            SelectCommand = navigator.PushCommandFor<LandingDataTagListViewModel>("TagLists -> TagList Detail", vm => vm.TagList = SelectedItem);
            RefreshCommand = AsyncCommand.Create("Load TagLists", LoadItemsAsync);
            FilterCommand = AsyncCommand.CreateFromAction<string>("TagList Filter", FilterOptions);
            FavoriteCommand = AsyncCommand.Create<TagList>("TagList Favorite", FavoriteAsync);

            // The title is fixed in the constructor, so it is in place before the first activation
            // loads anything.
            Title = Strings.TagLists;
        }      
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagList SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Equals(_selectedItem, value))
                    return;
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }
        private TagList _selectedItem;

        public ICollection<TagList> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
        private ICollection<TagList> _items = new TagList[0];

        public ICollection<TagList> FilteredItems
        {
            get => _filteredItems;
            set
            {
                if (Equals(_filteredItems, value))
                    return;
                _filteredItems = value;
                OnPropertyChanged(nameof(FilteredItems));
            }
        }
        private ICollection<TagList> _filteredItems;

        public ICommandEx SelectCommand { get; }

        public ICommandEx RefreshCommand { get; }

        public ICommandEx FilterCommand { get; }

        public ICommandEx FavoriteCommand
        {
            get => _favoriteCommand;
            set
            {
                if (Equals(_favoriteCommand, value))
                    return;
                _favoriteCommand = value;
                OnPropertyChanged(nameof(FavoriteCommand));
            }
        }
        private ICommandEx _favoriteCommand;

        protected override async Task OnFirstActivation()
        {            
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        private async Task LoadItemsAsync()
        {
            // A default SimpleQueryOptions is passed; this code sets no search text or result
            // limit on it.
            var items = await _dataAnalyticsClient.GetTagListsAsync(new SimpleQueryOptions());
            var observableItems = items.ToObservableCollection();

            // Items and FilteredItems share one instance after a load, so the visible list is the
            // whole list until a filter runs.
            Items = observableItems;
            FilteredItems = observableItems;
        }

        private void FilterOptions(string filter)
        {
            // Matching restarts from the full Items set on every call, and the result is copied
            // into an array.
            FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();
        }

        /// <summary>
        /// The flag flips before the save and flips back if the save fails. A
        /// favourite is stored as rating 5 and a cleared favourite as rating 0.
        /// </summary>
        public async Task FavoriteAsync(TagList item)
        {
            // Flipping first makes the in-memory flag show the new state while the save is still
            // pending.
            item.IsFavorite = !item.IsFavorite;
            try
            {
                await _dataAnalyticsClient.SaveTagListRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
            }
            catch
            {
                item.IsFavorite = !item.IsFavorite;
                // Rethrowing after the rollback passes the failure on to the caller, such as the
                // favourite command.
                throw;
            }
        }
    }
}
