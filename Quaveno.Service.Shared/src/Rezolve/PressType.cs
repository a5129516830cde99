using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Rezolve
{
    /// <summary>
    /// Represents a press type.
    /// </summary>
    [DataContract]
    public class PressType : DataValidatingModel
    {
        /* Fields */

        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int pressTypeIdField;
        /// <summary>
        /// MachineId is a nullable int, while PaperMachine.ID is a string, so the two keys cannot
        /// be compared directly without a conversion.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> machineIdField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<int> customerNumberField;
        /// <summary>
        /// Former, Sect1 to Sect4 and Ase hold free text for each part of the press setup. Their
        /// summaries describe them only as "press type one" to "six".
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string formerField;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string sect1Field;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string sect2Field;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string sect3Field;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string sect4Field;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string aseField;
        /// <summary>
        /// ConfigurationId is nullable here but is a required long on PressManagerResults. A press
        /// type with no configuration leaves this null, while a result row always carries a number,
        /// with zero by default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Nullable<long> configurationIdField;


        /* Properties */

        /// <summary>
        /// Gets or sets the press type identifier.
        /// </summary>
        [DataMember]
        public int PressTypeId
        {
            get => pressTypeIdField;
            set
            {
                // The integer key uses plain equality, so setting the same identifier again raises
                // no notification.
                if (pressTypeIdField == value) return;
                pressTypeIdField = value;
                OnPropertyChanged(nameof(PressTypeId));
            }
        }

        /// <summary>
        /// Gets or sets the machine identifier.
        /// </summary>
        [DataMember]
        public int? MachineId
        {
            get => machineIdField;
            set
            {
                // Nullable.Equals treats null and null as equal, so clearing an unset machine
                // raises nothing. Going from null to 0 does raise a change.
                if (Nullable.Equals(MachineId, value)) return;
                machineIdField = value;
                OnPropertyChanged(nameof(MachineId));
            }
        }

        /// <summary>
        /// Gets or sets the customer number.
        /// </summary>
        [DataMember]
        public int? CustomerNumber
        {
            get => customerNumberField;
            set
            {
                if (Nullable.Equals(CustomerNumber, value)) return;
                customerNumberField = value;
                OnPropertyChanged(nameof(CustomerNumber));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type one.
        /// </summary>
        [DataMember]
        public string Former
        {
            get => formerField;
            set
            {
                // The text fields use ordinal equality, so a case-only edit is a change. Null and
                // an empty string are also treated as different values.
                if (string.Equals(formerField, value, System.StringComparison.Ordinal)) return;
                formerField = value;
                OnPropertyChanged(nameof(Former));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type two.
        /// </summary>
        [DataMember]
        public string Sect1
        {
            get => sect1Field;
            set
            {
                if (string.Equals(sect1Field, value, System.StringComparison.Ordinal)) return;
                sect1Field = value;
                OnPropertyChanged(nameof(Sect1));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type three.
        /// </summary>
        [DataMember]
        public string Sect2
        {
            get => sect2Field;
            set
            {
                if (string.Equals(sect2Field, value, System.StringComparison.Ordinal)) return;
                sect2Field = value;
                OnPropertyChanged(nameof(Sect2));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type four.
        /// </summary>
        [DataMember]
        public string Sect3
        {
            get => sect3Field;
            set
            {
                if (string.Equals(sect3Field, value, System.StringComparison.Ordinal)) return;
                sect3Field = value;
                OnPropertyChanged(nameof(Sect3));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type five.
        /// </summary>
        [DataMember]
        public string Sect4
        {
            get => sect4Field;
            set
            {
                if (string.Equals(sect4Field, value, System.StringComparison.Ordinal)) return;
                sect4Field = value;
                OnPropertyChanged(nameof(Sect4));
            }
        }

        /// <summary>
        /// Gets or sets the content of the press type six.
        /// </summary>
        [DataMember]
        public string Ase
        {
            get => aseField;
            set
            {
                if (string.Equals(aseField, value, System.StringComparison.Ordinal)) return;
                aseField = value;
                OnPropertyChanged(nameof(Ase));
            }
        }

        /// <summary>
        /// Gets or sets the configuration identifier.
        /// </summary>
        [DataMember]
        public long? ConfigurationId
        {
            get => configurationIdField;
            set
            {
                // Like the other nullable keys, this raises a change when moving between null and
                // any number, including zero.
                if (Nullable.Equals(ConfigurationId, value)) return;
                configurationIdField = value;
                OnPropertyChanged(nameof(ConfigurationId));
            }
        }
    }
}
