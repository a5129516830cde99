/*
 * Carries one drive event entry as a data contract that can be serialized between service and
 * clients: its ID, name, owning drive type ID, description, comments, numeric DriveEventCod, event
 * type, factor and last-edit details. Every property stores its value in its own private field.
 * Each setter returns early when the incoming value equals the stored one; otherwise it assigns
 * the value and calls the inherited OnPropertyChanged with the property name. So OnPropertyChanged
 * runs just on a real change. Each name literal must be renamed along with its property.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    /// <summary>
    /// Only members marked DataMember take part in DataContract serialization, and all eleven
    /// properties here are marked, so the whole record travels.
    /// </summary>
    [DataContract]
    public class MotorDriveEventCodDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
        private int _driveTypeId;
        private string _description;
        private string _comments;
        private int _driveEventCod;
        private DriveEventsType _driveEventType;
        private float _factor;
        private int _editedBy;
        private string _editedByName;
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

        [DataMember]
        public string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison treats case as significant, so changing "Start" to "start"
                // counts as a change. Two nulls compare equal and skip the call, while null
                // against an empty string counts as a change.
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                OnPropertyChanged("Name");
            }
        }

        [DataMember]
        public int DriveTypeID
        {
            get { return _driveTypeId; }
            set
            {
                if (_driveTypeId == value) return;
                _driveTypeId = value;
                OnPropertyChanged("DriveTypeID");
            }
        }

        [DataMember]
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

        [DataMember]
        public string Comments
        {
            get { return _comments; }
            set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal)) return;
                _comments = value;
                OnPropertyChanged("Comments");
            }
        }

        [DataMember]
        public int DriveEventCod
        {
            get { return _driveEventCod; }
            set
            {
                if (_driveEventCod == value) return;
                _driveEventCod = value;
                OnPropertyChanged("DriveEventCod");
            }
        }

        [DataMember]
        public DriveEventsType DriveEventType
        {
            get { return _driveEventType; }
            set
            {
                // The == operator compares underlying numbers and nothing checks for a defined
                // member, so an undefined number cast to DriveEventsType is stored as is.
                if (_driveEventType == value) return;
                _driveEventType = value;
                OnPropertyChanged("DriveEventType");
            }
        }

        [DataMember]
        public float Factor
        {
            get { return _factor; }
            set
            {
                // Float == treats 0f and -0f as equal, so a sign switch is not stored. NaN never
                // equals itself, so assigning NaN calls OnPropertyChanged on every set.
                if (_factor == value) return;
                _factor = value;
                OnPropertyChanged("Factor");
            }
        }

        [DataMember]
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
        public DateTime EditedTimestamp
        {
            get { return _editedTimestamp; }
            set
            {
                // DateTime.Equals compares ticks and ignores Kind. The same instant with a
                // different Kind returns here and keeps the old Kind.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
