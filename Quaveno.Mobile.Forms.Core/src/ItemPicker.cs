/*
 * Presents a list of values as a modal picker and reports taps back to the caller through
 * callbacks or commands. The extension methods wrap each value in an ItemPicker item whose Tag
 * holds it. They build the view model and push it modally through the INavigator resolved from
 * Container.Default, or raise an alert through IDialogService when the list is empty. The view
 * model's InnerSelectCommand receives a tapped Item and toggles its IsSelected, keeping
 * SelectedItems in step. It fires the selected, unselected and removed commands with the item's
 * Tag and runs OnCompletedCommand, which the extension sets to pop the modal. The commands and
 * flags are read on every tap, so they must be set before the first one.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using Quaveno.Shared.IoC;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System.Windows.Input;
using Quaveno.Shared.Core;
using Quaveno.Shared.Core.MVVM;
using GalraTec;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Entry points that build and show an ItemPicker; the IEnumerable overload only adapts
    /// delegates to commands and forwards to the ObservableCollection overload.
    /// </summary>
    public static class ItemPickerExtensions
    {
        /// <summary>
        /// Shows the picker.
        /// </summary>
        public static async Task ShowPicker<T>(
            this IEnumerable<T> items,
            Action<T> onItemSelected = null,
            Action<T> onItemRemoved = null,
            Action<T> onItemUnselected = null,
            string title = null,
            bool isMultiselect = false,
            bool removeAfterSelect = false)
        {
            // Empty input alerts and returns before any command is built; a null sequence throws
            // inside the check instead.
            if (IsNotValid(items))
            {
                return;
            }

            // A null delegate stays a null command, and ItemPicker invokes each command with ?.,
            // so that event is simply skipped.
            var itemSelectCommand = (onItemSelected != null ? new Command<T>((item) => onItemSelected(item)) : null);
            var itemRemovedCommand = (onItemRemoved != null ? new Command<T>((item) => onItemRemoved(item)) : null);
            var itemUnselectedCommand = (onItemUnselected != null ? new Command<T>((item) => onItemUnselected(item)) : null);

            // The sequence is enumerated a second time here, after Any(). Each wrapper gets only
            // Tag, so Name and Description stay null on this path, and isDescriptionVisible keeps
            // its default of true. The forwarded call repeats the empty check, which passes as
            // long as the sequence yields its elements again.
            await items.Select(item => new ItemPicker<T>.Item { Tag = item }).ToObservableCollection().ShowPicker(
                itemSelectCommand,
                itemRemovedCommand,
                itemUnselectedCommand,
                title: title,
                isMultiselect: isMultiselect,
                removeAfterSelect: removeAfterSelect).IgnoreContext();
        }

        /// <summary>
        /// Shows the picker.
        /// </summary>
        public static async Task ShowPicker<T>(
            this ObservableCollection<ItemPicker<T>.Item> items,
            ICommand itemSelectCommand = null,
            ICommand itemRemovedCommand = null,
            ICommand itemUnselectedCommand = null,
            string title = null,
            bool isMultiselect = false,
            bool removeAfterSelect = false,
            bool isDescriptionVisible = true)
        {
            // Resolved before the empty check, so the container is queried even when nothing will
            // be shown.
            var navigator = Container.Default.GetInstance<INavigator>();
            // An empty list or no registered navigator shows nothing; the empty case still alerts.
            if (IsNotValid(items) || navigator == null)
            {
                return;
            }

            // Title falls back to Strings.Items when null. The initializer runs after the
            // constructor, so RemoveAfterSelect here replaces the constructor's true, and with the
            // default false, chosen items stay in the list. OnCompletedCommand ignores its
            // parameter and starts the modal pop without awaiting it.
            var picker = new ItemPicker<T>(items)
            {
                Title = title ?? Strings.Items,
                RemoveAfterSelect = removeAfterSelect,
                IsDescriptionVisible = isDescriptionVisible,
                ItemSelectedCommand = itemSelectCommand,
                ItemRemovedCommand = itemRemovedCommand,
                ItemUnselectedCommand = itemUnselectedCommand,
                IsMultiSelect = isMultiselect,
                OnCompletedCommand = new Xamarin.Forms.Command((_) => { navigator.PopModalAsync(true); })
            };

            // The returned task follows only the push; the picker's callbacks run later on taps,
            // possibly after this method has already returned.
            await navigator.PushModalAsync(picker, true);
        }

        /// <summary>
        /// Returns true exactly when the sequence has no elements, alerting as a side effect; a
        /// non-empty sequence returns false with no alert.
        /// </summary>
        static bool IsNotValid<T>(IEnumerable<T> items)
        {
            // Any() enumerates once; a null sequence throws here.
            if (!items.Any())
            {
                var service = Container.Default.GetInstance<IDialogService>();
                // The alert is not awaited, so the caller returns before it closes.
                service?.Alert(Strings.NoDataToDisplay);
                return true;
            }

            return false;
        }
    }

    /// <summary>
    /// View model for a modal list whose tapping toggles selection, may remove chosen items, and
    /// closes the picker when done.
    /// </summary>
    public class ItemPicker<TSource> : ViewModel, IItemPicker
    {
        /// <summary>
        /// Backing fields for the notifying properties below; each setter skips OnPropertyChanged
        /// when the new value equals the old one.
        /// </summary>
        private BusyContext _busyContext;
        private ObservableCollection<Item> _availableItems;
        private ObservableCollection<Item> _selectedItems;

        private ICommand _onCompletedCommand;
        private ICommand _innerSelectCommand;
        private ICommand _itemSelectedCommand;
        private ICommand _itemUnselectedCommand;
        private ICommand _itemRemovedCommand;

        private bool _removeAfterSelect;
        private bool _isDescriptionVisible;
        private bool _isMultiSelect;


        /// <summary>
        /// The passed collection is kept as the same instance, so removals made by
        /// RemoveAfterSelect happen in the caller's collection. A null collection is accepted here
        /// and only fails once a tap reaches AvailableItems.
        /// </summary>
        public ItemPicker(ObservableCollection<Item> items)
        {
            BusyContext = new BusyContext();

            AvailableItems = items;
            SelectedItems = new ObservableCollection<Item>();

            // Tapping toggles an item: a selected one is unselected, otherwise it is selected and
            // callbacks run.
            this.InnerSelectCommand = new Command(@object =>
                {
                    // A null parameter, or one that is not an Item, ends the command with no
                    // effect.
                    var item = @object as Item;

                    if (item == null)
                    {
                        return;
                    }

                    if (item.IsSelected)
                    {
                        // Unselecting never puts a previously removed item back into
                        // AvailableItems.
                        this.SelectedItems.Remove(item);
                        item.IsSelected = false;

                        this.ItemUnselectedCommand?.Execute(item.Tag);
                    }
                    else
                    {
                        this.SelectedItems.Add(item);

                        this.ItemSelectedCommand?.Execute(item.Tag);

                        // In single-select mode every item is cleared and completion runs before
                        // this item is marked selected, so it stays selected afterwards.
                        if (!this.IsMultiSelect)
                        {
                            this.AvailableItems.ForEach(o => o.IsSelected = false);
                            this.OnCompletedCommand?.Execute(item.Tag);
                        }

                        item.IsSelected = true;
                    }

                    // Only an item that ended up selected can be removed from the available list.
                    if (item.IsSelected)
                    {
                        // Remove returns false when the item is no longer in the list, so
                        // ItemRemovedCommand fires at most once per removal. Example: in
                        // multi-select with items A and B, tapping A selects it, removes it and
                        // fires ItemRemovedCommand with A's tag. Tapping B does the same and
                        // empties the list, so the completion check below then runs with B's tag.
                        if (this.RemoveAfterSelect && this.AvailableItems.Remove(item))
                        {
                            this.ItemRemovedCommand?.Execute(item.Tag);
                        }
                    }

                    // In multi-select, completion also runs when the list empties; single-select
                    // has already completed above.
                    if (this.IsMultiSelect && !this.AvailableItems.Any())
                    {
                        this.OnCompletedCommand?.Execute(item.Tag);
                    }
                }
            );
            // Overrides the default false; the creating extension sets its own value after
            // construction through the initializer.
            this.RemoveAfterSelect = true;
        }
        
        /// <summary>
        /// Created once in the constructor; the private setter keeps outside code from replacing
        /// it.
        /// </summary>
        public BusyContext BusyContext
        {
            get { return _busyContext; }
            private set
            {
                if (Equals(_busyContext, value)) return;

                _busyContext = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The private setter fixes the list instance after construction; only its contents change,
        /// through removals on tap.
        /// </summary>
        public ObservableCollection<Item> AvailableItems
        {
            get { return _availableItems; }
            private set
            {
                if (Equals(this.AvailableItems, value)) return;

                _availableItems = value;
                OnPropertyChanged();
            }
        }

        public ObservableCollection<Item> SelectedItems
        {
            get { return _selectedItems; }
            private set
            {
                if (Equals(this.SelectedItems, value)) return;

                _selectedItems = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// The extension sets this to pop the modal. The tap handler passes it the tapped item's
        /// Tag, which that command ignores.
        /// </summary>
        public ICommand OnCompletedCommand
        {
            get { return _onCompletedCommand; }
            set
            {
                if (Equals(_onCompletedCommand, value)) return;

                _onCompletedCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Assigned only in the constructor; this is the command a view invokes with the tapped
        /// Item.
        /// </summary>
        public ICommand InnerSelectCommand
        {
            get { return _innerSelectCommand; }
            private set
            {
                if (Equals(_innerSelectCommand, value)) return;

                _innerSelectCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand ItemSelectedCommand
        {
            get { return _itemSelectedCommand; }
            set
            {
                if (Equals(_itemSelectedCommand, value)) return;

                _itemSelectedCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand ItemUnselectedCommand
        {
            get { return _itemUnselectedCommand; }
            set
            {
                if (Equals(_itemUnselectedCommand, value)) return;

                _itemUnselectedCommand = value;
                OnPropertyChanged();
            }
        }

        public ICommand ItemRemovedCommand
        {
            get { return _itemRemovedCommand; }
            set
            {
                if (Equals(_itemRemovedCommand, value)) return;

                _itemRemovedCommand = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Read on every tap, so changing it while the picker is open affects only later taps.
        /// </summary>
        public bool RemoveAfterSelect
        {
            get { return _removeAfterSelect; }
            set
            {
                if (_removeAfterSelect == value) return;

                _removeAfterSelect = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether or not the description should be shown for the items.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is description visible; otherwise, <c>false</c>.
        /// </value>
        public bool IsDescriptionVisible
        {
            get { return _isDescriptionVisible; }
            set
            {
                if (_isDescriptionVisible == value) return;

                _isDescriptionVisible = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// Gets or sets whether or not it should be multi-select
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is multi select; otherwise, <c>false</c>.
        /// </value>
        public bool IsMultiSelect
        {
            get { return _isMultiSelect; }
            set
            {
                if (_isMultiSelect == value) return;

                _isMultiSelect = value;
                OnPropertyChanged();
            }
        }

        /// <summary>
        /// One row of the picker; Tag carries the caller's original value passed to every callback.
        /// </summary>
        public class Item : ViewModel, IDescribedItem
        {
            private string _name;
            private string _description;
            private bool _isSelected;
            private int _curId;
            private TSource _tag;

            public string Name
            {
                get { return _name; }
                set
                {
                    // The comparison is ordinal, so a change in letter case alone still raises a
                    // notification.
                    if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                    _name = value;
                    OnPropertyChanged();
                }
            }

            public string Description
            {
                get { return _description; }
                set
                {
                    if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                    _description = value;
                    OnPropertyChanged();
                }
            }

            /// <summary>
            /// Written by InnerSelectCommand. In single-select mode it is cleared on every
            /// available item before the tapped item is set to true.
            /// </summary>
            public bool IsSelected
            {
                get { return _isSelected; }
                set
                {
                    if (_isSelected == value) return;

                    _isSelected = value;
                    OnPropertyChanged();
                }
            }

            public int ID
            {
                get { return _curId; }
                set
                {
                    if (_curId == value) return;

                    _curId = value;
                    OnPropertyChanged();
                }
            }

            public TSource Tag
            {
                get { return _tag; }
                set
                {
                    // object.Equals boxes value types and otherwise uses the type's Equals
                    // override, so setting an equal tag raises no notification.
                    if (Equals(_tag, value)) return;

                    _tag = value;
                    OnPropertyChanged();
                }
            }
        }
    }
}
