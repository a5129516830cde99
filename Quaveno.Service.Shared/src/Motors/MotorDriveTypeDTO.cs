/*
 * Carries a drive type as a serializable data contract: ID, name, manufacturer, last-edit details
 * and a list of MotorDriveEventCodDTO entries. Display attributes supply resource-based labels.
 * Setters assign on change and then call OnPropertyChanged with the property name. Description is
 * the one property excluded from serialization. MotorDriveTypeConfigUpdateDTO converts from this
 * type implicitly, keeping ID, Name and Manufacturer.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [DataContract]
    public class MotorDriveTypeDTO : DataValidatingModel, IDescribedItem, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private string _manufacturer;
        private DateTime _editedTimestamp;
        private int _editedBy;
        private string _editedByName;
        /// <summary>
        /// Starts null because neither the field nor a constructor sets it, so code that enumerates
        /// Codes must handle null.
        /// </summary>
        private IList<MotorDriveEventCodDTO> _codes;
        private string _description;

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
        /// Under data-annotation validation, a null, empty or whitespace-only name fails. The
        /// setter accepts it regardless.
        /// </summary>
        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "DriveType")]
        public string Name
        {
            get { return _name; }
            set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        [Required(AllowEmptyStrings = false)]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Manufacturer")]
        public string Manufacturer
        {
            get { return _manufacturer; }
            set
            {
                if (string.Equals(_manufacturer, value, StringComparison.Ordinal)) return;
                _manufacturer = value;
                OnPropertyChanged("Manufacturer");
            }
        }

        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "EditedTimestamp")]
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // Equality is by ticks alone, so a value that differs just in Kind is not stored.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }       

        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "DriveType")]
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

        [DataMember]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "EditedBy")]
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
        public IList<MotorDriveEventCodDTO> Codes
        {
            get { return _codes; }
            set
            {
                // object.Equals defers to the list's own Equals, which for List<T> is reference
                // equality. Adding or removing items on the current list bypasses this setter, so
                // no OnPropertyChanged follows.
                if (Equals(Codes, value)) return;
                _codes = value;
                OnPropertyChanged("Codes");
            }
        }

        /// <summary>
        /// Left out of the data contract, so after a serialize and deserialize round trip
        /// Description comes back null whatever the sender set.
        /// </summary>
        [IgnoreDataMember]
        public string Description
        {
            get { return _description; }
            set
            {
                if (string.Equals(_description, value, StringComparison.Ordinal)) return;
                _description = value;
                OnPropertyChanged("Description");
            }
        }
    }
}
