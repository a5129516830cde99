/*
 * Serializable, bindable voltage record implementing IEntity<int> with an int key. Setters store
 * the value and raise OnPropertyChanged only on a real change. The _voltage field backs the Value
 * property, and its notification names "Value", so bindings must use that name.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class VoltageDTO : DataValidatingModel, IEntity<int>
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private double _voltage;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _editedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        [DataMember]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged("ID");
            }
        }

        /// <summary>
        /// The range covers all finite doubles, so positive or negative infinity falls outside it.
        /// </summary>
        [DataMember]
        [Required]
        [Display(Name = "Voltage", ResourceType = typeof(GalraTec.Strings))]
        [Range(double.MinValue, double.MaxValue,
            ErrorMessage = "ValueOutsideOfRangeError",
            ErrorMessageResourceType = typeof(GalraTec.Strings))]
        public double Value
        {
            get { return _voltage; }
            set
            {
                // Exact double comparison: 230 to 230.0 is unchanged, but 0.1 + 0.2 differs from
                // 0.3 and notifies. Assigning NaN over NaN notifies every time, because NaN never
                // equals itself.
                if (_voltage == value) return;

                _voltage = value;
                OnPropertyChanged("Value");
            }
        }

        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public int EditedBy
        {
            get { return _editedBy; }
            set
            {
                if (_editedBy == value) return;

                _editedBy = value;
                OnPropertyChanged("EditedBy");
            }
        }

        /// <summary>
        /// Uses the same EditedBy resource label as the EditedBy property.
        /// </summary>
        [DataMember]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName
        {
            get { return _editedByName; }
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged("EditedByName");
            }
        }

        [DataMember]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // Compares ticks only, so a timestamp that differs only in Kind is ignored and the
                // stored Kind stays.
                if (_editedTimestamp == value) return;

                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
