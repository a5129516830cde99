/*
 * Holds the filter and command state for a list of provisory changes and raises PropertyChanged
 * whenever a property gets a new value, so bound views can follow it. There are seven boolean show
 * flags, and each one, when it actually changes, calls OnShowChanged. That method rebuilds
 * ShowStatusCollection from scratch: a status goes in when its own flag or ShowAll is true. The
 * collection starts as an ObservableCollection, so listeners bound to it see Clear and Add
 * notifications rather than a new reference. UpdateCommand, AddCommand and Items are notifying
 * slots that outside code fills.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Quaveno.Service.Shared.Bypass
{
    /// <summary>
    /// Actions when working with provisory changes
    /// </summary>
    public class ProvisoryChangeManagerActions : INotifyPropertyChanged {
        /// <summary>
        /// Defined what kind of statuses to display
        /// </summary>
        public System.Collections.Generic.ICollection<ProvisoryChangeDetailStatus.Value> ShowStatusCollection {
            get => _showStatusCollection;
            // OnShowChanged clears and refills whatever collection is stored here, so the value
            // assigned must be non-null and writable before any show flag changes. The change
            // check compares with Equals, which for most collection types means the same instance.
            set { if (Equals(ShowStatusCollection, value)) return; _showStatusCollection = value; OnPropertyChanged(); }
        }

        private ICommand _updateCommand;
        /// <summary>
        /// Command for updting the list
        /// </summary>
        public System.Windows.Input.ICommand UpdateCommand {
            get => _updateCommand;
            set { if (Equals(_updateCommand, value)) return; _updateCommand = value; OnPropertyChanged(); }
        }

        private ICommand _addCommand;
        /// <summary>
        /// Command for adding a new provisory change
        /// </summary>
        public System.Windows.Input.ICommand AddCommand {
            get => _addCommand;
            set { if (Equals(_addCommand, value)) return; _addCommand = value; OnPropertyChanged(); }
        }
        
        private bool _showAll;
        /// <summary>
        /// Show all kinds of statuses
        /// </summary>
        public bool ShowAll {
            get { return _showAll; }
            set {
                // The early return means OnShowChanged runs only on a real change, so setting the
                // same value twice does not rebuild the collection.
                if (_showAll == value) return;
                _showAll = value;
                OnPropertyChanged();
                // While ShowAll is true, every status is added whatever the individual flags say.
                // Setting it back to false leaves only the statuses whose own flags are set.
                OnShowChanged();
            }
        }

        private bool _showExecutionRequested;
        /// <summary>
        /// Show execution requested
        /// </summary>
        public bool ShowExecutionRequested {
            get { return _showExecutionRequested; }
            set {
                if (_showExecutionRequested == value) return;
                _showExecutionRequested = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private bool _showExecutionApproved;
        /// <summary>
        /// Show execution approved
        /// </summary>
        public bool ShowExecutionApproved {
            get { return _showExecutionApproved; }
            set {
                if (_showExecutionApproved == value) return;
                _showExecutionApproved = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private bool _showExecuted;
        /// <summary>
        /// Show executed
        /// </summary>
        public bool ShowExecuted {
            get { return _showExecuted; }
            set {
                if (_showExecuted == value) return;
                _showExecuted = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private bool _showRemovalRequested;
        /// <summary>
        /// Show removal requested
        /// </summary>
        public bool ShowRemovalRequested {
            get { return _showRemovalRequested; }
            set {
                if (_showRemovalRequested == value) return;
                _showRemovalRequested = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private bool _showRemovalApproved;
        /// <summary>
        /// Show removal approved
        /// </summary>
        public bool ShowRemovalApproved {
            get { return _showRemovalApproved; }
            set {
                if (_showRemovalApproved == value) return;
                _showRemovalApproved = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private bool _showRemoved;
        /// <summary>
        /// Show removed
        /// </summary>
        public bool ShowRemoved {
            get { return _showRemoved; }
            set {
                if (_showRemoved == value) return;
                _showRemoved = value;
                OnPropertyChanged();
                OnShowChanged();
            }
        }

        private System.Collections.Generic.IList<ProvisoryChange> _items;
        /// <summary>
        /// Selected items
        /// </summary>
        public System.Collections.Generic.IList<ProvisoryChange> Items {
            get => _items;
            // Assigning the same list instance raises no notification, so changes made inside that
            // list are not announced by this property.
            set { if (Equals(Items, value)) return; _items = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Raised when a property on this object has a new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// What kind of statuses to show
        /// </summary>
        protected void OnShowChanged() {
            // The collection is emptied first so that repeated rebuilds do not pile up duplicate
            // statuses. For example, with ShowExecuted and ShowRemoved true and ShowAll false, the
            // result is Executed then Removed. With ShowAll true, all six statuses are added in
            // the order below.
            ShowStatusCollection.Clear();

            if (ShowExecutionRequested || ShowAll)
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Execution_Requested);

            if (ShowExecutionApproved || ShowAll)
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Execution_Approved);

            if (ShowExecuted || ShowAll)
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Executed);

            if (ShowRemovalRequested || ShowAll)
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Removal_Requested);

            if (ShowRemovalApproved || ShowAll)
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Removal_Approved);

            if (ShowRemoved || ShowAll) 
                ShowStatusCollection.Add(ProvisoryChangeDetailStatus.Value.Removed);
        }

        /// <summary>
        /// This initializer runs before any constructor body, so the collection exists before the
        /// first flag is set. It is replaced only through the ShowStatusCollection setter.
        /// </summary>
        private System.Collections.Generic.ICollection<ProvisoryChangeDetailStatus.Value> _showStatusCollection =
            new System.Collections.ObjectModel.ObservableCollection<ProvisoryChangeDetailStatus.Value>();

        /// <summary>
        /// Raises <see cref="PropertyChanged"/> for the given property.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null) {
            // With no subscribers, PropertyChanged is null and nothing is raised. CallerMemberName
            // supplies the name of the calling setter, so the setters above pass no argument.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
