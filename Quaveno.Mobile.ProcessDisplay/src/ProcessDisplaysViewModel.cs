/*
 * Lists process display models, lets the user narrow them by name and opens the details of the
 * chosen one. On first activation the refresh command loads every model from the process display
 * client into Items and FilteredItems. The filter command rebuilds FilteredItems from Items. The
 * select command pushes the details view model carrying the ID of SelectedItem. Items holds the
 * full loaded set and FilteredItems the visible subset, so filtering never changes Items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Quaveno.Mobile.ProcessEquipment;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.ProcessDisplay
{  
    public class ProcessDisplaysViewModel : ViewModel
    {
        public ProcessDisplaysViewModel
        (
            IProcessDisplayClient processDisplayClient,          
            IDialogService dialogService,
            INavigator navigator
        )
        {
            _processDisplayClient = processDisplayClient;           
            _navigator = navigator;
            _dialogService = dialogService;

            // The initializer reads SelectedItem when the command runs, not when it is created, so
            // the ID passed on is that of the item selected at navigation time.
            SelectCommand = navigator.PushCommandFor<ProcessDisplayDetailsViewModel>("Displays -> Display Detail", vm => vm.ProcessDisplayModelId = SelectedItem.ID);
            RefreshCommand = AsyncCommand.Create("Load Routes", LoadItemsAsync);
            FilterCommand = AsyncCommand.CreateFromAction<string>("Route Filter", FilterOptions);
        }      
        private INavigator _navigator;
        private IDialogService _dialogService;
        private readonly IProcessDisplayClient _processDisplayClient;

        public Model SelectedItem
        {
            get { return _selectedItem; }
            set
            {
                // Skips the change notification when Equals reports the value unchanged; every
                // property setter in this class uses the same guard.
                if (Equals(_selectedItem, value))
                    return;
                _selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }
        private Model _selectedItem;

        public ICollection<Model> Items
        {
            get { return _items; }
            set
            {
                if (Equals(_items, value))
                    return;
                _items = value;
                OnPropertyChanged(nameof(Items));
            }
        }
        /// <summary>
        /// Starts as an empty array, so a filter run before the first load searches an empty set;
        /// FilteredItems, by contrast, stays null until a load runs.
        /// </summary>
        private ICollection<Model> _items = new Model[0];

        public ICollection<Model> FilteredItems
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
        private ICollection<Model> _filteredItems;

        public ICommandEx SelectCommand
        {
            get => _selectCommand;
            private set
            {
                if (Equals(_selectCommand, value))
                    return;
                _selectCommand = value;
                OnPropertyChanged(nameof(SelectCommand));
            }
        }
        private ICommandEx _selectCommand;

        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            private set
            {
                if (Equals(_refreshCommand, value))
                    return;
                _refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }
        private ICommandEx _refreshCommand;

        public ICommandEx FilterCommand
        {
            get => _filterCommand;
            private set
            {
                if (Equals(_filterCommand, value))
                    return;
                _filterCommand = value;
                OnPropertyChanged(nameof(FilterCommand));
            }
        }
        private ICommandEx _filterCommand;

        protected override async Task OnFirstActivation()
        {
            // The first load goes through the command rather than calling LoadItemsAsync directly,
            // so it takes the same path as a user refresh.
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        private async Task LoadItemsAsync()
        {
            var items = await _processDisplayClient.GetModelsAsync();
            var observableItems = items.ToObservableCollection();

            // Both properties get the same collection instance, so until a filter runs the visible
            // list is the full list.
            Items = observableItems;
            FilteredItems = observableItems;
        }

        private void FilterOptions(string filter)
        {
            // Each filter starts from Items, so new filter text is not applied on top of the
            // previous result; the result is an array snapshot, not an observable collection.
            FilteredItems = Items.SearchBy(i => i.Name, filter).ToArray();
        }       
    }
}
