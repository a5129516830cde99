/*
 * Lists process display models and lets the user filter and open them. RefreshCommand loads all
 * models from the process display client into Items and FilteredItems. FilterCommand narrows
 * FilteredItems by name, starting from the loaded Items. SelectCommand pushes the details view
 * model with the current SelectedItem. The first activation runs the refresh once, so the list is
 * filled when the page first appears; Items holds the full set and FilteredItems holds what the
 * view shows.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using static System.Linq.Enumerable;

namespace Quaveno.Mobile.DataAnalytics
{
    public class ProcessDisplaysViewModel : ViewModel
    {
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IProcessDisplayClient _processDisplayClient;

        public ProcessDisplaysViewModel(IProcessDisplayClient processDisplayClient, 
                                           IDialogService dialogService, 
                                           INavigator navigator)
        {
            _processDisplayClient = processDisplayClient;
            _navigator = navigator;
            _dialogService = dialogService;

            // The initializer lambda reads SelectedItem when it is called, not when the command is
            // built, so the selection must be set before SelectCommand runs. A null selection is
            // passed through, and the details view model then skips its fetch because its guard
            // finds no model.
            SelectCommand = navigator.PushCommandFor<ProcessDisplayDetailsViewModel>("Displays -> Display Detail", vm => vm.ProcessDisplayModel = SelectedItem);
            RefreshCommand = AsyncCommand.Create("Load Routes", LoadItemsAsync);
            FilterCommand = AsyncCommand.FromAction<string>("Route Filter", FilterOptions);

        }

        private Model _selectedItem;

        public Model SelectedItem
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
        /// collection rather than null. FilteredItems stays null until the load completes.
        /// </summary>
        private ICollection<Model> _items = Array.Empty<Model>();

        public ICollection<Model> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value)) { return; }
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        private ICollection<Model> _filteredItems;
        public ICollection<Model> FilteredItems
        {
            get => _filteredItems;
            set
            {
                if (Equals(_filteredItems, value)) { return; }
                _filteredItems = value;
                OnPropertyChanged(nameof(FilteredItems));
            }
        }

        private ICommandEx _selectCommand;

        public ICommandEx SelectCommand
        {
            get => _selectCommand;
            private set
            {
                if (Equals(_selectCommand, value)) { return; }
                _selectCommand = value;
                OnPropertyChanged(nameof(SelectCommand));
            }
        }

        private ICommandEx _refreshCommand;

        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            private set
            {
                if (Equals(_refreshCommand, value)) { return; }
                _refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        private ICommandEx _filterCommand;

        public ICommandEx FilterCommand
        {
            get => _filterCommand;
            private set
            {
                if (Equals(_filterCommand, value)) { return; }
                _filterCommand = value;
                OnPropertyChanged(nameof(FilterCommand));
            }
        }


        protected override async Task OnFirstActivation() =>
            await RefreshCommand.TryExecuteAsync().IgnoreContext();

        private async Task LoadItemsAsync()
        {
            var models = await _processDisplayClient.GetModelsAsync();
            // One collection instance is assigned to both properties, so after a load Items and
            // FilteredItems are the same object until a filter replaces FilteredItems.
            var loaded = models.ToObservableCollection();
            Items = loaded;
            FilteredItems = loaded;
        }
        
        /// <summary>
        /// Filtering always starts from the full Items set, so a filter typed after another never
        /// works on already-filtered results. The result is an array, not the observable collection
        /// produced by the load.
        /// </summary>
        private void FilterOptions(string filter) =>
            FilteredItems = Items.SearchBy(i => i.Name, filter, false).ToArray();

    }
}
