/*
 * Base view model for a list screen that loads a collection of T through an abstract fetch and
 * exposes it, with a selected item and commands, for data binding. The constructor wires
 * RefreshCommand to LoadItemsAsync, and the first activation runs that command, so the first load
 * happens without user action. A derived class supplies GetItemsAsync and may set SelectCommand;
 * the base does not assign it. Property setters compare before assigning and raise change
 * notifications only when the value differs.
 */
#region

using System.Collections.Generic;
using System.Threading.Tasks;

using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;

#endregion

namespace Quaveno.Mobile.DataAnalytics
{
    public abstract class BaseDataAnalyticsViewModel<T> : ViewModel
    {
        protected readonly IDataAnalyticsClient DataAnalyticsClient;
        /// <summary>
        /// Navigator and DialogService are protected and not readonly, so derived classes can
        /// replace them after construction.
        /// </summary>
        protected INavigator Navigator;
        protected IDialogService DialogService;
        private T _selectedItem;
        private IList<T> _items;

        private ICommandEx _selectCommand;
        private ICommandEx _refreshCommand;

        protected BaseDataAnalyticsViewModel(
            IDataAnalyticsClient dataAnalyticsClient,
            IDialogService dialogService,
            INavigator navigator)
        {
            DataAnalyticsClient = dataAnalyticsClient;
            Navigator = navigator;
            DialogService = dialogService;
            RefreshCommand = AsyncCommand.Create("Loading Items", LoadItemsAsync);
        }

        /// <summary>
        /// The setter uses object.Equals, so a value equal to the current one (or the same
        /// reference) raises no change notification.
        /// </summary>
        public T SelectedItem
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

        /// <summary>
        /// Replacing Items with a new collection instance notifies; for collection types that do
        /// not override Equals the check is reference identity, so mutating the same instance does
        /// not raise this notification.
        /// </summary>
        public IList<T> Items
        {
            get => _items;
            set
            {
                if (Equals(_items, value))
                    return;
                _items = value;
                OnPropertyChanged();
            }
        }
        
        public ICommandEx SelectCommand
        {
            get => _selectCommand;
            protected set
            {
                if (Equals(_selectCommand, value))
                    return;
                _selectCommand = value;
                OnPropertyChanged();
            }
        }
         
        public ICommandEx RefreshCommand
        {
            get => _refreshCommand;
            protected set
            {
                if (Equals(_refreshCommand, value))
                    return;
                _refreshCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read from the static user setting on each access; nothing in this class raises a change
        /// notification for it.
        /// </summary>
        public bool IsOnline => !Quaveno.Shared.Core.Settings.UserSettings.InOfflineMode;

        protected override async Task OnFirstActivation()
        {
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        /// <summary>
        /// Awaits the derived fetch and assigns its result, wrapped by ToObservableCollection, to
        /// Items, which raises the change notification for bound views.
        /// </summary>
        protected virtual async Task LoadItemsAsync()
        {
            var result = await GetItemsAsync();
            Items = result.ToObservableCollection();
        }

        /// <summary>
        /// Implemented by derived classes; its result feeds LoadItemsAsync.
        /// </summary>
        protected abstract Task<IList<T>> GetItemsAsync();
    }
}
