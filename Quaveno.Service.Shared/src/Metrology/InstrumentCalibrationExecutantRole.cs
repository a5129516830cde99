/*
 * Describes a named executant role with a description and edit audit fields. Each setter notifies
 * through OnPropertyChanged only when the value actually changes, comparing strings ordinally.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationExecutantRole : DataValidatingModel
    {
        private int _id;
        private string _name;
        private string _description;
        private int? _editedBy;
        private string _editedByName;
        private DateTime _editedTimestamp;

        /// <summary>
        /// Setting ID to its current value, including 0 on a new object, returns early without
        /// notifying.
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
        /// MaxLength(50) is not enforced by the setter; only a validator that reads the attribute
        /// applies it.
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
        /// Description follows the same pattern with a 500-character MaxLength that the setter does
        /// not enforce, and a null Description is stored like any other value.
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

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // Null to null is silent, while null to a user id notifies.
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
                // Equality ignores DateTime.Kind, so only a change in ticks notifies.
                if (Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
