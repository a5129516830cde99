/*
 * Change-notifying data-contract model of a unit of measure with name, description and last-edit
 * details. Setters store and notify only when the value differs from the stored one.
 */
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class UnitOfMeasure : DataValidatingModel
    {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _id;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _name;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _description;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? _editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _editedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime _editedTimestamp;

        /// <summary>
        /// Order fixes the serialized position, and IsRequired makes DataContractSerializer fail
        /// deserialization when the element is missing; ID, Name and Description all carry both.
        /// </summary>
        [DataMember(Order = 1, IsRequired = true)]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;

                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// MaxLength(50) is a data-annotation limit checked by validation; the setter itself
        /// accepts longer text.
        /// </summary>
        [DataMember(Order = 2, IsRequired = true)]
        [MaxLength(50)]
        public string Name
        {
            get => _name;
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;

                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }

        /// <summary>
        /// Same pattern as Name with a 500-character limit; ordinal comparison means a change of
        /// letter case alone notifies.
        /// </summary>
        [DataMember(Order = 3, IsRequired = true)]
        [MaxLength(500)]
        public string Description
        {
            get => _description;
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;

                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        /// <summary>
        /// With no Order set, these members are serialized before the ordered ones, alphabetically,
        /// and may be absent on deserialization.
        /// </summary>
        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // Nullable comparison through Equals treats two nulls as equal.
                if (Equals(EditedBy, value)) return;

                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public string EditedByName
        {
            get => _editedByName;
            set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;

                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                // Ticks alone are compared, so a timestamp differing only in Kind is neither
                // stored nor notified.
                if (DateTime.Equals(_editedTimestamp, value)) return;

                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
