/*
 * Holds the editable settings of one drive event code for a drive type as a change-notifying model
 * sent over a data contract. Every property carries DataMember, and its setter returns early on an
 * unchanged value, so OnPropertyChanged fires only on real changes. No Order is set on the
 * DataMember attributes, so a DataContractSerializer writes the members alphabetically rather than
 * in declaration order.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Motors
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class MotorDriveEventCodConfigUpdateDTO : DataValidatingModel, IEntity<Int32>, IItem, IName
    {
        int _id;
        int _driveTypeId;
        string _name;
        string _comments;
        int _driveEventCod;
        DriveEventsType _driveEventType;
        float _factor;

        [NonDefaultRequired]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DriveTypeID
        {
            get => _driveTypeId;
		    set
            {
                if (_driveTypeId == value) return;
                _driveTypeId = value;
                this.OnPropertyChanged("DriveTypeID");
            }
        }

        [RalronixModel.Name]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [Display(Name = "Name", ResourceType = typeof(Strings))]
        public string Name
        {
            get => _name;
		    set
            {
                if (string.Equals(_name, value, StringComparison.Ordinal)) return;
                _name = value;
                this.OnPropertyChanged("Name");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Comments
        {
            get => _comments;
		    set
            {
                if (string.Equals(_comments, value, StringComparison.Ordinal)) return;
                _comments = value;
                this.OnPropertyChanged("Comments");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DriveEventCod
        {
            get => _driveEventCod;
		    set
            {
                if (_driveEventCod == value) return;
                _driveEventCod = value;
                this.OnPropertyChanged("DriveEventCod");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DriveEventsType DriveEventType
        {
            get => _driveEventType;
		    set
            {
                // Enum values compare by their underlying number, so two named members that share
                // one value count as unchanged.
                if (_driveEventType == value) return;
                _driveEventType = value;
                this.OnPropertyChanged("DriveEventType");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float Factor
        {
            get => _factor;
		    set
            {
                // Float equality is exact: 1.5f over 1.5f returns early. NaN never equals itself,
                // so assigning NaN over NaN notifies again.
                if (_factor == value) return;
                _factor = value;
                this.OnPropertyChanged("Factor");
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get => _id;
            set
            {
                if (_id == value) return;
                _id = value;
                this.OnPropertyChanged("ID");
            }
        }
    }
}
