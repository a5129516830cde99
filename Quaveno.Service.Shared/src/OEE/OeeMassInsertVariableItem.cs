/*
 * Extends ProductionVariable with the fields of one mass-insert variable row and implements
 * IMassInsertItem. Each setter returns early when the value is unchanged. Otherwise it stores the
 * value and then calls the inherited OnPropertyChanged with the property name. String properties
 * use ordinal comparison, so a change in case alone still notifies, while reassigning null to a
 * null field does not. Names are passed with nameof, so a rename keeps the notification name in
 * step at compile time.
 */
using System;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.OEE
{
    public class OeeMassInsertVariableItem : ProductionVariable, IMassInsertItem
    {
        /// <summary>
        /// None of these backing fields is initialized, so ints read 0 and strings read null until
        /// they are set, and those defaults never raise a notification.
        /// </summary>
        private int rowField;
        private string aPIErrorMessageField;
        private string existingOeeNameField;
        private string existingVariableNameField;
        private string newVariableNameField;
        private string newVariableOpcAddressField;
        private string newVariableUnitField;
        private int opcGroupIdField;
        private string opcGroupField;

        public int Row
        {
            get => rowField;
            set
            {
                // The early return keeps the notification tied to real changes, so setting Row to
                // its current number raises nothing.
                if (rowField == value) return;
                rowField = value;
                OnPropertyChanged(nameof(Row));
            }
        }

        public string APIErrorMessage
        {
            get => aPIErrorMessageField;
            set
            {
                // Null and an empty string count as different here, so clearing a null message to
                // "" still raises a change.
                if (string.Equals(aPIErrorMessageField, value, System.StringComparison.Ordinal)) return;
                aPIErrorMessageField = value;
                OnPropertyChanged(nameof(APIErrorMessage));
            }
        }

        /// <summary>
        /// The existing and new name fields are separate strings and no setter checks them against
        /// each other, so any mix of them can be set.
        /// </summary>
        public string ExistingOeeName
        {
            get => existingOeeNameField;
            set
            {
                if (string.Equals(existingOeeNameField, value, System.StringComparison.Ordinal)) return;
                existingOeeNameField = value;
                OnPropertyChanged(nameof(ExistingOeeName));
            }
        }

        public string ExistingVariableName
        {
            get => existingVariableNameField;
            set
            {
                if (string.Equals(existingVariableNameField, value, System.StringComparison.Ordinal)) return;
                existingVariableNameField = value;
                OnPropertyChanged(nameof(ExistingVariableName));
            }
        }

        public string NewVariableName
        {
            get => newVariableNameField;
            set
            {
                if (string.Equals(newVariableNameField, value, System.StringComparison.Ordinal)) return;
                newVariableNameField = value;
                OnPropertyChanged(nameof(NewVariableName));
            }
        }

        public string NewVariableOpcAddress
        {
            get => newVariableOpcAddressField;
            set
            {
                if (string.Equals(newVariableOpcAddressField, value, System.StringComparison.Ordinal)) return;
                newVariableOpcAddressField = value;
                OnPropertyChanged(nameof(NewVariableOpcAddress));
            }
        }

        public string NewVariableUnit
        {
            get => newVariableUnitField;
            set
            {
                if (string.Equals(newVariableUnitField, value, System.StringComparison.Ordinal)) return;
                newVariableUnitField = value;
                OnPropertyChanged(nameof(NewVariableUnit));
            }
        }

        /// <summary>
        /// OpcGroupId and OpcGroup are kept independently, and setting one does not update or check
        /// the other.
        /// </summary>
        public int OpcGroupId
        {
            get => opcGroupIdField;
            set
            {
                if (opcGroupIdField == value) return;
                opcGroupIdField = value;
                OnPropertyChanged(nameof(OpcGroupId));
            }
        }

        public string OpcGroup
        {
            get => opcGroupField;
            set
            {
                // This uses the same ordinal equality guard as the other string setters.
                if (string.Equals(opcGroupField, value, System.StringComparison.Ordinal)) return;
                opcGroupField = value;
                OnPropertyChanged(nameof(OpcGroup));
            }
        }
    }
}
