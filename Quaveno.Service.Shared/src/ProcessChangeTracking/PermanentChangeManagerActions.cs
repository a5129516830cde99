/*
 * Backs a list of permanent changes with update and add commands, the Items list, and five status
 * toggles. Changing any toggle raises its own PropertyChanged and then rebuilds
 * ShowStatusCollection from all toggles together. The result is the set of detail statuses to
 * show. Bound views can observe the default ObservableCollection changing in place, while
 * assigning a different collection raises PropertyChanged for ShowStatusCollection instead.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeManagerActions : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Windows.Input.ICommand updateCommand;
        private ICommand addCommand;
        /// <summary>
        /// Starts as an ObservableCollection so the Clear and Add calls in OnShowChanged reach
        /// bound views without replacing the instance.
        /// </summary>
        private System.Collections.Generic.ICollection<PermanentChangeDetailStatus.Value>
            ShowStatus = new System.Collections.ObjectModel.ObservableCollection<PermanentChangeDetailStatus.Value>();
        private IList<PermanentChange> items;

        public ICollection<PermanentChangeDetailStatus.Value> ShowStatusCollection
        {
            get => ShowStatus;
            set
            {
                // A collection assigned here keeps its current contents until a toggle next
                // changes, because only OnShowChanged refills it.
                if (object.Equals(ShowStatusCollection, value)) return;
                this.ShowStatus = value;
                this.OnPropertyChanged(nameof(ShowStatusCollection));
            }
        }

        public System.Windows.Input.ICommand UpdateCommand
        {
            get => updateCommand;
            set
            {
                if (object.Equals(this.updateCommand, value)) return;
                this.updateCommand = value;
                this.OnPropertyChanged(nameof(UpdateCommand));
            }
        }

        public ICommand AddCommand
        {
            get => addCommand;
            set
            {
                if (object.Equals(this.addCommand, value)) return;
                this.addCommand = value;
                this.OnPropertyChanged(nameof(AddCommand));
            }
        }

        public IList<PermanentChange> Items
        {
            get => items;
            set
            {
                if (object.Equals(Items, value)) return;
                this.items = value;
                this.OnPropertyChanged(nameof(Items));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        private bool _showRequested;
        public bool ShowRequested
        {
            get
            {
                return _showRequested;
            }
            set
            {
                // Setting the current value again is a no-op, so the status collection is not
                // rebuilt needlessly; the same guard applies to every toggle.
                if (_showRequested != value)
                {
                    _showRequested = value;
                    // CallerMemberName supplies "ShowRequested" here, and likewise each toggle's
                    // own name.
                    OnPropertyChanged();
                    OnShowChanged();
                }
            }
        }

        private bool _showApproved;
        public bool ShowApproved
        {
            get
            {
                return _showApproved;
            }
            set
            {
                if (_showApproved != value)
                {
                    _showApproved = value;
                    OnPropertyChanged();
                    OnShowChanged();
                }
            }
        }

        private bool _showModified;
        public bool ShowModified
        {
            get
            {
                return _showModified;
            }
            set
            {
                if (_showModified != value)
                {
                    _showModified = value;
                    OnPropertyChanged();
                    OnShowChanged();
                }
            }
        }

        private bool _showTested;
        public bool ShowTested
        {
            get
            {
                return _showTested;
            }
            set
            {
                if (_showTested != value)
                {
                    _showTested = value;
                    OnPropertyChanged();
                    OnShowChanged();
                }
            }
        }

        private bool _showAll;
        public bool ShowAll
        {
            get
            {
                return _showAll;
            }
            set
            {
                if (_showAll != value)
                {
                    _showAll = value;
                    OnPropertyChanged();
                    OnShowChanged();
                }
            }
        }

        /// <summary>
        /// Rebuilds the collection from scratch in the fixed order Requested, Approved, Modified,
        /// Tested, adding each status at most once; it expects ShowStatusCollection to be non-null.
        /// For example, ShowApproved and ShowTested true with the rest false yields [Approved,
        /// Tested]. ShowAll true yields all four whatever the others are, and all toggles false
        /// leave it empty.
        /// </summary>
        protected void OnShowChanged()
        {
            // Clearing first stops statuses from earlier toggle states from lingering or
            // repeating.
            ShowStatusCollection.Clear();

            if (ShowRequested || ShowAll)
            {
                ShowStatusCollection.Add(PermanentChangeDetailStatus.Value.Requested);
            }

            if (ShowApproved || ShowAll)
            {
                ShowStatusCollection.Add(PermanentChangeDetailStatus.Value.Approved);
            }

            if (ShowModified || ShowAll)
            {
                ShowStatusCollection.Add(PermanentChangeDetailStatus.Value.Modified);
            }

            if (ShowTested || ShowAll)
            {
                ShowStatusCollection.Add(PermanentChangeDetailStatus.Value.Tested);
            }
        }

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
