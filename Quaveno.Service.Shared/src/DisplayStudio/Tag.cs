/*
 * Holds one tag's serializable description, current value and six named limit values, and reports
 * each change through the PropertyChanged notifier it inherits. Every property follows the same
 * pattern. Its setter compares the new value with the stored one and returns early if they match;
 * otherwise it stores the value and raises a change named after the property. The DataMember
 * attributes sit on the properties, not the fields, so those properties are what a DataContract
 * serializer reads and writes.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.DisplayStudio
{
    [DataContract]
    public class Tag : PropertyChangedNotifier
    {
        /// <summary>
        /// The fields are hidden from the debugger so watch windows show only the properties. The
        /// property setters are the path that raises change notifications; writing a field directly
        /// skips the notification.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string engUnits;
        /// <summary>
        /// Backing field for Value. A field called value would be shadowed by the setter's implicit
        /// value parameter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double tagValue;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double leu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double lsl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double lnl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double unl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double usl;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private double ueu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool customized;
        #region Properties

        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember]
        public string Name
        {
            get => name;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "kg" to "KG" raises a change.
                // Assigning null over null returns early, because string.Equals treats two nulls
                // as equal.
                if (string.Equals(name, value, StringComparison.Ordinal)) return;
                name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        [DataMember]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public string EngUnits
        {
            get => engUnits;
            set
            {
                if (string.Equals(engUnits, value, StringComparison.Ordinal)) return;
                engUnits = value;
                OnPropertyChanged(nameof(EngUnits));
            }
        }

        [DataMember]
        public double Value
        {
            get => tagValue;
            set
            {
                // This is a plain == comparison on doubles. Setting NaN again always raises a
                // change, since NaN never equals itself, while 0.0 and -0.0 count as equal and
                // raise nothing.
                if (tagValue == value) return;
                tagValue = value;
                OnPropertyChanged(nameof(Value));
            }
        }

        [DataMember]
        public double LEU
        {
            get => leu;
            set
            {
                // The limit properties are independent. No setter checks their order against each
                // other or against Value, so any combination is stored as given.
                if (leu == value) return;
                leu = value;
                OnPropertyChanged(nameof(LEU));
            }
        }

        [DataMember]
        public double LSL
        {
            get => lsl;
            set
            {
                if (lsl == value) return;
                lsl = value;
                OnPropertyChanged(nameof(LSL));
            }
        }

        [DataMember]
        public double LNL
        {
            get => lnl;
            set
            {
                if (lnl == value) return;
                lnl = value;
                OnPropertyChanged(nameof(LNL));
            }
        }

        [DataMember]
        public double UNL
        {
            get => unl;
            set
            {
                if (unl == value) return;
                unl = value;
                OnPropertyChanged(nameof(UNL));
            }
        }

        [DataMember]
        public double USL
        {
            get => usl;
            set
            {
                if (usl == value) return;
                usl = value;
                OnPropertyChanged(nameof(USL));
            }
        }

        [DataMember]
        public double UEU
        {
            get => ueu;
            set
            {
                if (ueu == value) return;
                ueu = value;
                OnPropertyChanged(nameof(UEU));
            }
        }

        [DataMember]
        public bool Customized
        {
            get => customized;
            set
            {
                if (customized == value) return;
                customized = value;
                OnPropertyChanged(nameof(Customized));
            }
        }

        #endregion
    }
}
