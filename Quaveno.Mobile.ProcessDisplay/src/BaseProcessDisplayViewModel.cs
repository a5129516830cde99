/*
 * Generic base for pages that show a list of T items with a selection. The constructor wires
 * RefreshCommand to LoadItemsAsync, first activation executes that command, and LoadItemsAsync
 * asks the subclass's GetItemsAsync for the data and stores it in Items as an observable
 * collection. SelectedItem, Items and the two commands raise PropertyChanged only when a different
 * value is assigned, and only subclasses can replace SelectCommand or RefreshCommand.
 */
using System;
using System.Collections.Generic;
using Quaveno.Mobile.Forms.Core;
using Quaveno.Service.Shared.Clients;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Logbook;
using Quaveno.Mobile.ProcessEquipment;

namespace Quaveno.Mobile.ProcessDisplay
{
    public abstract class BaseProcessDisplayViewModel<T> : ViewModel
    {

        protected INavigator Navigator;
        protected IDialogService DialogService;

        protected readonly IProcessDisplayClient ProcessDisplayClient;


        protected BaseProcessDisplayViewModel(IProcessDisplayClient processDisplayClient, IDialogService dialogService, INavigator navigator)
        {
            ProcessDisplayClient = processDisplayClient;
            Navigator = navigator;
            DialogService = dialogService;
            // Every refresh, including the automatic first one, goes through LoadItemsAsync or a
            // subclass override of it.
            RefreshCommand = AsyncCommand.Create("Loading Items", LoadItemsAsync);
        }

        T selectedItem;
        public T SelectedItem
        {
            get
            {
                return selectedItem;
            }

            set
            {
                // For a T that overrides Equals, an equal but distinct value is also ignored, so
                // no change event fires.
                if (Equals(selectedItem, value))
                    return;

                if (Equals(selectedItem, value))
                    return;

                selectedItem = value;
                OnPropertyChanged(nameof(SelectedItem));
            }
        }

        IList<T> items;
        public IList<T> Items
        {
            get
            {
                return items;
            }

            set
            {
                if (Equals(items, value))
                    return;

                if (Equals(items, value))
                    return;

                items = value;
                OnPropertyChanged(nameof(Items));
            }
        }

        ICommandEx selectCommand;
        public ICommandEx SelectCommand
        {
            get
            {
                return selectCommand;
            }

            protected set
            {
                if (Equals(selectCommand, value))
                    return;

                if (Equals(selectCommand, value))
                    return;

                selectCommand = value;
                OnPropertyChanged(nameof(SelectCommand));
            }
        }

        ICommandEx refreshCommand;
        public ICommandEx RefreshCommand
        {
            get
            {
                return refreshCommand;
            }

            protected set
            {
                if (Equals(refreshCommand, value))
                    return;

                if (Equals(refreshCommand, value))
                    return;

                refreshCommand = value;
                OnPropertyChanged(nameof(RefreshCommand));
            }
        }

        /// <summary>
        /// Read from the global user settings on every get; nothing here raises PropertyChanged for
        /// it, so a binding sees a mode change only when it re-reads the property.
        /// </summary>
        public bool IsOnline => !Quaveno.Shared.Core.Settings.UserSettings.InOfflineMode;


        protected override async Task OnFirstActivation()
        {
            // Loads Items once without user action; later reloads need RefreshCommand to be
            // executed again.
            await RefreshCommand.TryExecuteAsync().IgnoreContext();
        }

        protected abstract Task<IList<T>> GetItemsAsync();

        protected virtual async Task LoadItemsAsync()
        {          
            var items = await GetItemsAsync();
            // Assigning a new collection replaces the whole Items instance, which raises one
            // PropertyChanged for Items so bound lists rebind.
            Items = items.ToObservableCollection();
        }
    }
}
