/*
 * Loads the menu items of all process-display menus, filters them by name, and opens a details
 * page for the chosen one. Commands are built once in the constructor. First activation runs
 * RefreshCommand, which calls LoadItemsAsync to fill Items and point FilteredItems at the full
 * list. FilterCommand passes its string to FilterOptions, which rebuilds FilteredItems from Items
 * on each call. SelectCommand reads SelectedItem at run time, so a view must set SelectedItem
 * before calling ItemSelected or running the command.
 */
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Threading.Tasks;
using Quaveno.Shared.Core.MVVM;
using System.IO;
using System;

namespace Quaveno.Mobile.ProcessDisplay
{
    /// <summary>
    /// Lists the menu items of all process-display menus, filters them by name and opens the chosen
    /// display.
    /// </summary>
    public class ModulesViewModel : ViewModel
    {
        IDialogService _dialogService;
        private readonly IProcessDisplayClient _processDisplayClient;
        INavigator _navigator;
        Quaveno.Service.Shared.ProcessDisplay.MenuItem selectedItem;
        /// <summary>
        /// Created up front because LoadItemsAsync clears and appends to this instance rather than
        /// assigning a new one; Items must stay non-null for a refresh to work.
        /// </summary>
        ObservableCollection<Quaveno.Service.Shared.ProcessDisplay.MenuItem> items = new ObservableCollection<Quaveno.Service.Shared.ProcessDisplay.MenuItem>();
        /// <summary>
        /// Stays null until the first load or filter assigns it.
        /// </summary>
        ObservableCollection<Quaveno.Service.Shared.ProcessDisplay.MenuItem> filteredItems;
        ICommandEx selectCommand;
        ICommandEx refreshCommand;
        ICommandEx filterCommand;
        ObservableCollection<ImageSource> layoutOptions;

        public ModulesViewModel(INavigator navigator, IProcessDisplayClient processDisplayClient, IDialogService dialogService, AboutNavigationCommand aboutViewNavigationCommand, DefaultLogOutCommand logoutCommand)
        {
            _processDisplayClient = processDisplayClient;
            _navigator = navigator;
            _dialogService = dialogService;

            // The new details view model gets the ID of the item selected at the moment the
            // command runs.
            SelectCommand = navigator.PushCommandFor<ProcessDisplayDetailsViewModel>("Displays -> Display Detail", vm =>
            {
                // SelectedItem is dereferenced here, so it must be non-null when the command runs.
                vm.ProcessDisplayModelId = SelectedItem.ProcessDisplayID;
            });
       
            // LoadItemsAsync runs here on first activation and again on each refresh.
            RefreshCommand = AsyncCommand.Create("Load ProcessDisplays", LoadItemsAsync);
            FilterCommand = AsyncCommand.CreateFromAction<string>("ProcessDisplays Filter", FilterOptions, null);
            LogoutCommand = logoutCommand;
            AboutCommand = aboutViewNavigationCommand;
            // Two icons are added in a fixed order, grid first and then linear, so a bound
            // picker's index 0 is the grid layout and index 1 is the linear layout.
            LayoutOptions = new ObservableCollection<ImageSource> { ImageSource.FromFile("@drawable/gridLayout"), ImageSource.FromFile("@drawable/linearLayout") };
        }

        public Quaveno.Service.Shared.ProcessDisplay.MenuItem SelectedItem
        {
            get => selectedItem;
            set
            {
                // As with the other setters, a different collection or item raises PropertyChanged
                // even if it looks the same, but the current instance does not.
                if (Equals(selectedItem, value))
                    return;

                selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        public ObservableCollection<Quaveno.Service.Shared.ProcessDisplay.MenuItem> Items
        {
            get => items;
            set
            {
                if (Equals(items, value))
                    return;

                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        public ObservableCollection<Quaveno.Service.Shared.ProcessDisplay.MenuItem> FilteredItems
        {
            get => filteredItems;
            set
            {
                if (Equals(filteredItems, value))
                    return;

                filteredItems = value;
                OnPropertyChanged(nameof(FilteredItems));
            }
        }

        public ICommandEx SelectCommand
        {
            get => selectCommand;
            private set
            {
                if (Equals(selectCommand, value))
                    return;

                selectCommand = value;
                OnPropertyChanged(nameof(SelectCommand));
            }
        }

        public ICommandEx RefreshCommand
        {
            get => refreshCommand;
            private set
            {
                if (Equals(refreshCommand, value))
                    return;

                refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        public ICommandEx FilterCommand
        {
            get => filterCommand;
            private set
            {
                if (Equals(filterCommand, value))
                    return;

                filterCommand = value;
                OnPropertyChanged(nameof(FilterCommand));
            }
        }

        public ObservableCollection<ImageSource> LayoutOptions
        {
            get => layoutOptions;
            set
            {
                if (Equals(layoutOptions, value))
                    return;

                layoutOptions = value;
                OnPropertyChanged(nameof(LayoutOptions));
            }
        }

        protected override async Task OnFirstActivation()
        {
            // Loading goes through RefreshCommand rather than calling LoadItemsAsync directly, so
            // first activation and user refreshes share one code path.
            await RefreshCommand.TryExecuteAsync();
        }


        /// <summary>
        /// Asks the client for the full model that matches the item's ProcessDisplayID.
        /// </summary>
        async Task<Model> SelectedModel(Quaveno.Service.Shared.ProcessDisplay.MenuItem selectedItem)
        {
          return await _processDisplayClient.GetModelAsync(selectedItem.ProcessDisplayID);
        }


        /// <summary>
        /// Items is cleared and refilled in place, so the same collection instance stays bound;
        /// menu items are fetched menu by menu and appended in menu order.
        /// </summary>
        async Task LoadItemsAsync()
        {
            // After a load with no filter applied since, FilteredItems is this same instance, so
            // clearing it also empties the filtered view until the reload finishes.
            Items.Clear();
            // Menus are handled one at a time, and each item request is awaited before the next
            // menu. For example, menu A with 3 items and menu B with 2 items give Items 5 entries:
            // A's three, then B's two.
            foreach (var menu in await _processDisplayClient.GetMenusAsync())
            {
                var menuItems = await _processDisplayClient.GetMenuItemsAsync(menu.ID);
                Items.AddRange(menuItems);
            }
            // After a load the filtered view is the full list itself, not a copy, until a filter
            // is applied.
            FilteredItems = Items;
        }

        public Task ItemSelected()
        {
            // Entry point for views that react to a selection; it runs the same navigation as
            // SelectCommand.
            return SelectCommand.TryExecuteAsync();
        }

        /// <summary>
        /// An empty or changed filter rebuilds FilteredItems as a new collection from SearchBy over
        /// ProcessDisplayName, so FilteredItems stops sharing the Items instance until the next
        /// load.
        /// </summary>
        private void FilterOptions(string filter)
        {
            // The filter always starts from the full Items list, so each search replaces the
            // previous result rather than narrowing it.
            FilteredItems = Items.SearchBy(i => i.ProcessDisplayName, filter).ToObservableCollection();
        }

        ICommandEx processDisplaysCommand;
        public ICommandEx ProcessDisplaysCommand
        {
            get => processDisplaysCommand;
            private set
            {
                if (Equals(processDisplaysCommand, value))
                    return;

                processDisplaysCommand = value;
                OnPropertyChanged(nameof(ProcessDisplaysCommand));
            }
        }
        ICommandEx logoutCommand;
        /// <summary>
        /// Holds the injected DefaultLogOutCommand and is set once in the constructor.
        /// </summary>
        public ICommandEx LogoutCommand
        {
            get => logoutCommand;
            private set
            {
                if (Equals(logoutCommand, value))
                    return;

                logoutCommand = value;
                OnPropertyChanged(nameof(LogoutCommand));
            }
        }
        ICommandEx aboutCommand;
        /// <summary>
        /// Holds the injected AboutNavigationCommand and is set once in the constructor.
        /// </summary>
        public ICommandEx AboutCommand
        {
            get => aboutCommand;
            private set
            {
                if (Equals(aboutCommand, value))
                    return;

                aboutCommand = value;
                OnPropertyChanged(nameof(AboutCommand));
            }
        }
    }
}
