/*
 * Searches tags on the server by text, narrows the results locally by name, opens a selected tag
 * and toggles a tag's favourite mark. Nothing loads on activation: Items starts empty and
 * FilteredItems null until a search runs. The search command fetches up to 20 matches into Items
 * and then filters them by the same text. The filter command, which is also the refresh command,
 * only refilters Items and does not query again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessDisplay
{
    public class TagSearchViewModel : ViewModel
    {
        public TagSearchViewModel
        (
            IDataAnalyticsClient dataAnalyticsClient,
            IDialogService dialogService,
            INavigator navigator
        )
        {
            _dataAnalyticsClient = dataAnalyticsClient;           
            _navigator = navigator;
            _dialogService = dialogService;

            // SelectedItem is read when the command executes, and the pushed view model receives
            // that search result as its selected tag.
            SelectCommand = navigator.PushCommandFor<LandingDataAnalyticsViewModel>("TagLists -> TagList Detail", vm => vm.TagSelected = SelectedItem);
            SearchCommand = AsyncCommand.Create<string>("Tag Search", Search);
            // Both properties point to one command instance, so a refresh reruns the local name
            // filter over Items instead of repeating the server search.
            RefreshCommand = FilterCommand = AsyncCommand.CreateFromAction<string>("Tag Filter", Filter);
            FavoriteCommand = AsyncCommand.CreateFromAction<TagSearchItemResult>("TagList Favorite", FavoriteAction);

            Title = Strings.TagSearch;
        }        
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IDataAnalyticsClient _dataAnalyticsClient;

        public TagSearchItemResult SelectedItem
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
        private TagSearchItemResult _selectedItem;

        public ICollection<TagSearchItemResult> Items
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
        private ICollection<TagSearchItemResult> _items = new TagSearchItemResult[0];

        public ICollection<TagSearchItemResult> FilteredItems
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
        private ICollection<TagSearchItemResult> _filteredItems;

        public ICommandEx SelectCommand { get; }

        public ICommandEx RefreshCommand { get; }

        public ICommandEx SearchCommand { get; }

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

        private void Filter(string filter)
        {
            FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();
        }

        private async Task Search(string filter)
        {

            // A null, empty or whitespace search text returns early and leaves the current Items
            // and FilteredItems unchanged.
            if (String.IsNullOrWhiteSpace(filter))
                return;

            // The server is asked for at most 20 results matching the text; for example the text
            // "valve" yields up to 20 tags, which the next lines keep only where SearchBy matches
            // "valve" against the name.
            var options = new SimpleQueryOptions { SearchText = filter, MaxResults=20 };
            var items = await _dataAnalyticsClient.SearchTags(options);

            Items = items;
            FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();            
        }

        /// <summary>
        /// The method is async void, so a caller cannot await it or observe a failure; the catch
        /// below is where a failed save is handled.
        /// </summary>
        public async void FavoriteAction(TagSearchItemResult item)
        {
            item.IsFavorite = !item.IsFavorite;
            try
            {
                await _dataAnalyticsClient.SaveTagInfoRatingAsync(item.ID, item.IsFavorite ? RatingDTO.MaxRating : 0);
            }
            catch (Exception)
            {
                // A failed save flips the flag back to its value before the toggle; unlike
                // TagListsViewModel.FavoriteAsync, the error is not rethrown.
                item.IsFavorite = !item.IsFavorite;
            }
        }
    }
}
