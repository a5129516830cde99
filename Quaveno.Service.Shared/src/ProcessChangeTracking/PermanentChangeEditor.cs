/*
 * Holds the state for editing one PermanentChange: the change itself, the lists of customer areas,
 * categories, systems and modification types offered for selection, save and cancel commands, and
 * an error message. Each property setter first compares the new value with the stored one and
 * returns early when they match. Otherwise it stores the value and raises PropertyChanged with the
 * property's name, so bound views only refresh on real changes. Nothing here loads the option
 * lists or runs the commands; callers assign them.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace Quaveno.Service.Shared.ProcessChangeTracking
{
    public class PermanentChangeEditor : System.ComponentModel.INotifyPropertyChanged
    {
        private string errorMessage;
        private System.Windows.Input.ICommand saveCommand;
        private ICommand cancelCommand;
        private PermanentChange @struct;
        private IEnumerable<CustomerArea> customerAreas;
        private IEnumerable<PermanentChangeCategory.Value> categories;
        private IEnumerable<PermanentChangeSystem.Value> systems;
        private IEnumerable<PermanentChangeModificationType.Value> modificationTypes;

        public string ErrorMessage
        {
            get => errorMessage;
            set
            {
                // An ordinal comparison treats strings differing only in case or culture as
                // different, so such a change still notifies; null and null count as equal and are
                // skipped.
                if (string.Equals(
                    this.errorMessage,
                    value,
                    System.StringComparison.Ordinal
                )) return;
                this.errorMessage = value;
                this.OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        public System.Windows.Input.ICommand SaveCommand
        {
            get => saveCommand;
            set
            {
                if (object.Equals(this.saveCommand, value)) return;
                this.saveCommand = value;
                this.OnPropertyChanged(nameof(SaveCommand));
            }
        }

        public ICommand CancelCommand
        {
            get => cancelCommand;
            set
            {
                if (object.Equals(this.cancelCommand, value)) return;
                this.cancelCommand = value;
                this.OnPropertyChanged(nameof(CancelCommand));
            }
        }

        public PermanentChange Struct
        {
            get => @struct;
            set
            {
                if (object.Equals(this.@struct, value)) return;
                this.@struct = value;
                this.OnPropertyChanged(nameof(Struct));
            }
        }

        public IEnumerable<CustomerArea> CustomerAreas
        {
            get => customerAreas;
            set
            {
                // object.Equals is a reference check for collection types that do not override
                // Equals, so assigning a new instance with the same items still raises
                // PropertyChanged.
                if (object.Equals(CustomerAreas, value)) return;
                this.customerAreas = value;
                this.OnPropertyChanged(nameof(CustomerAreas));
            }
        }

        public IEnumerable<PermanentChangeCategory.Value> Categories
        {
            get => categories;
            set
            {
                if (object.Equals(Categories, value)) return;
                this.categories = value;
                this.OnPropertyChanged(nameof(Categories));
            }
        }

        public IEnumerable<PermanentChangeSystem.Value> Systems
        {
            get => systems;
            set
            {
                if (object.Equals(Systems, value)) return;
                this.systems = value;
                this.OnPropertyChanged(nameof(Systems));
            }
        }

        public IEnumerable<PermanentChangeModificationType.Value> ModificationTypes
        {
            get => modificationTypes;
            set
            {
                if (object.Equals(ModificationTypes, value)) return;
                this.modificationTypes = value;
                this.OnPropertyChanged(nameof(ModificationTypes));
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The setters pass nameof explicitly, so CallerMemberName only applies when a caller omits
        /// the argument; the null-conditional call skips raising when nothing is subscribed.
        /// </summary>
        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
