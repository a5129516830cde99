/*
 * Keeps its own item list, filtering and commands for choosing a mill in one country. The first
 * activation runs RefreshCommand, which loads the country's mills into both Items and
 * FilteredItems. FilterCommand and its clone SearchCommand narrow FilteredItems by mill name.
 * AddCommand opens the mill editor, whose save pops the editor and hands the new mill to
 * SelectCommand, which is never assigned inside this class.
 */
using Quaveno.Service.Shared;
using Quaveno.Service.Shared.Clients;
using Quaveno.Service.Shared.Configuration;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Forms.Core
{

    public class MillsViewModel1 : ViewModel
    {
        private readonly INavigator _navigator;
        private readonly IDialogService _dialogService;
        private readonly IConfigurationClient _configurationClient;
        private MillDTO _selectedItem;
        private CountryDTO _country;
        /// <summary>
        /// Starts as an empty array so that Search can run before the first refresh; FilteredItems,
        /// by contrast, stays null until then.
        /// </summary>
        private ICollection<MillDTO> _items = Array.Empty<MillDTO>();
        private ICollection<MillDTO> _filteredItems;
        private ICommandEx _selectCommand;
        private ICommandEx _addCommand;

        public event EventHandler OnSaved;

        public MillsViewModel1(
            IConfigurationClient configurationClient,
            IDialogService dialogService,
            INavigator navigator)
        {
            _configurationClient = configurationClient;
            _navigator = navigator;
            _dialogService = dialogService;

            AddCommand = _navigator.PushCommandFor<MillEditorViewModel>(
                "Mills -> Mill Editor",
                vm =>
                {
                    // The new mill is pre-filled with the current Country's ID and Name, so
                    // Country must be set before AddCommand executes.
                    vm.Mill = new MillDTO() { CountryID = Country.ID, CountryName = Country.Name };
                    vm.MillSavedCommand = AsyncCommand.Create<MillDTO>("Selected Mill", HandleMillSelectionAsync);
                }
            );

            RefreshCommand = AsyncCommand.Create("Refresh Mills", RefreshAction);
            FilterCommand = AsyncCommand.CreateFromAction<string>("Filter", Search);
            SearchCommand = FilterCommand.Clone();
            Title = Settings.SelectPowerPlantOrMill;
        }

        public MillDTO SelectedItem
        {
            get => _selectedItem;
            set
            {
                if (Equals(_selectedItem, value))
                    return;

                _selectedItem = value;
                OnPropertyChanged();
            }
        }

        public CountryDTO Country
        {
            get => _country;
            set
            {
                if (Equals(_country, value))
                    return;

                _country = value;
                OnPropertyChanged();
            }
        }

        public ICollection<MillDTO> Items
        {
            get => _items;
            set
            {
                if (Equals(Items, value))
                    return;

                _items = value;
                OnPropertyChanged();
            }
        }

        public ICollection<MillDTO> FilteredItems
        {
            get => _filteredItems;
            private set
            {
                if (Equals(FilteredItems, value))
                    return;

                _filteredItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// HandleMillSelectionAsync invokes this after a save, so it must be set before AddCommand
        /// is used.
        /// </summary>
        public ICommandEx SelectCommand { 
            get => _selectCommand;
            set
            {
                if (Equals(_selectCommand, value))
                    return;

                _selectCommand = value;
                OnPropertyChanged();
            }
        }
        public ICommandEx RefreshCommand { get; }
        public ICommandEx SearchCommand { get; }
        public ICommandEx FilterCommand { get; }

        public ICommandEx AddCommand { 
            get => _addCommand;
            set
            {
                if (Equals(_addCommand, value))
                    return;

                _addCommand = value;
                OnPropertyChanged();
            }
        }

        protected override async Task OnFirstActivation()
        {
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        private async Task RefreshAction()
        {
            // The list is fetched by the ID of Country, which therefore must be set before the
            // first activation.
            var items = await _configurationClient.GetMillsByCountryAsync(Country.ID);

            // Both properties receive the same list, so after a refresh the whole list is shown
            // even if a filter had been applied before.
            Items = FilteredItems = items;
        }

        private void Search(string filter)
        {
            // A null, empty or blank filter restores the full Items collection itself. Otherwise
            // SearchBy matches against Name and the hits are copied into a new array.
            FilteredItems = string.IsNullOrWhiteSpace(filter)
                ? Items
                : Items.SearchBy(i => i.Name, filter).ToArray();
        }

        private async Task HandleMillSelectionAsync(MillDTO mill)
        {
            // Pops the editor first, then forwards the saved mill to SelectCommand.
            await _navigator.PopAsync();
            await SelectCommand.TryExecuteAsync(mill).IgnoreContext();
        }

    }

}
