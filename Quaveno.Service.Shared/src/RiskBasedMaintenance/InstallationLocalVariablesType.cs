/*
 * Defines a named installation local variable type with a numeric factor and the user and time of
 * its last edit. Setters skip values equal to the stored ones and otherwise store the value and
 * raise a change notification named after the property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalVariablesType : DataValidatingModel, IEntity<int>, IItem, IName
    {
        private int _id;
        private string _name;
        private float _factor;
        private int? _editedBy;
        private string _editedByName;
        private DateTime? _editedTimestamp;

        [DataMember]
        public int ID
        {
            get =>_id;
            set
            {
                if (_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        /// <summary>
        /// Plain Required already rejects null, empty and whitespace-only strings, so the name
        /// follows the same rules as the status classes, with a 50-character limit.
        /// </summary>
        [Required]
        [DataMember]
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
        [DataMember]
        public float Factor
        {
            get => _factor;
            set
            {
                // The float comparison is exact. NaN never equals itself, so assigning NaN raises
                // the notification every time, while 0 and -0 compare equal, so the second of
                // those assignments is ignored.
                if (_factor == value) 
                    return;
                _factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                // Null and null compare equal through the boxed values, so clearing an unset
                // editor does nothing.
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
        public DateTime? EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (Equals(EditedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
