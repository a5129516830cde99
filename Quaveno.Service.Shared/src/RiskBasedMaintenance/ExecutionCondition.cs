/*
 * Holds one execution condition as a serializable, change-notifying record: an ID, a name and
 * description, a UseToRisk flag, and who created and last edited it and when. Each setter compares
 * the incoming value with the stored one and returns early when they match, so OnPropertyChanged
 * is called only on a real change. Name carries Required and MaxLength(50), and Description
 * carries only MaxLength(50). These limits take effect only when something runs data-annotation
 * validation over the object.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Interface;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Only members marked DataMember take part in DataContract serialization, so a new property
    /// added without that attribute is not carried across.
    /// </summary>
    [DataContract]
    public class ExecutionCondition:DataValidatingModel, IDescribedItem
    {
        int _id;
        [DataMember]
        public int ID 
        { 
            get => _id;
            set
            {
                // Skipping equal values keeps listeners from seeing a change that did not happen;
                // setting ID to 7 when it is already 7 raises nothing.
                if(_id == value) return;
                _id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        private string _Name;
        /// <summary>
        /// With AllowEmptyStrings false, Required rejects null, empty and whitespace-only names
        /// such as "  ". MaxLength(50) lets a 50-character name pass and fails one of 51.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        public string Name
        {
            get { return _Name; }
            set
            {
                // Ordinal comparison is case-sensitive, so changing "Pump" to "pump" counts as a
                // change and raises the notification.
                if (String.Equals(_Name, value, StringComparison.Ordinal)) return;
                _Name = value;
                OnPropertyChanged("Name");
            }
        }

        private string _Description;
        /// <summary>
        /// Unlike Name, Description may be null or empty; only a length over 50 fails validation.
        /// </summary>
        [DataMember]
        [MaxLength(50)]
        public string Description
        {
            get { return _Description; }
            set
            {
                if (String.Equals(_Description, value, StringComparison.Ordinal)) return;
                _Description = value;
                OnPropertyChanged("Description");
            }
        }

        bool _useToRisk;
        [DataMember]
        public bool UseToRisk
        {
            get => _useToRisk;
            set
            {
                if(_useToRisk == value) return;
                _useToRisk = value;
                OnPropertyChanged(nameof(UseToRisk));
            }
        }

        DateTime _createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get => _createdTimestamp;
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. Assigning the same instant with
                // a different Kind is therefore treated as no change, and the stored Kind stays as
                // it was.
                if (DateTime.Equals(_createdTimestamp, value)) return;
                _createdTimestamp = value;
                OnPropertyChanged(nameof(CreatedTimestamp));
            }
        }

        int? _createdBy;
        [DataMember]
        public int? CreatedBy
        {
            get => _createdBy;
            set
            {
                // The comparison reads through the getter, which returns the field, so it behaves
                // like comparing _createdBy directly. Null against null counts as equal.
                if (Nullable<int>.Equals(CreatedBy, value)) return;
                _createdBy = value;
                OnPropertyChanged(nameof(CreatedBy));
            }
        }

        string _CreatedByName;
        [DataMember]
        public string CreatedByName
        {
            get => _CreatedByName;
            set
            {
                if (String.Equals(_CreatedByName, value, StringComparison.Ordinal)) return;
                _CreatedByName = value;
                OnPropertyChanged(nameof(CreatedByName));
            }
        }

        int? _editedBy;
        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                if (Nullable<int>.Equals(EditedBy, value)) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        string _EditedByName;
        [DataMember]
        public string EditedByName
        {
            get => _EditedByName;
            set
            {
                if (String.Equals(_EditedByName, value, StringComparison.Ordinal)) return;
                _EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }

        DateTime? _editedTimestamp;
        [DataMember]
        public DateTime? EditedTimestamp
        {
            get => _editedTimestamp;
            set
            {
                if (Nullable<DateTime>.Equals(EditedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }

    }
}
