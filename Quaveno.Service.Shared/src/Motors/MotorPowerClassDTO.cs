/*
 * Carries a power class record as a serializable data contract: ID, name and last-edit details.
 * Every setter compares the incoming value against its backing field and returns when they are
 * equal. Otherwise it assigns and calls OnPropertyChanged with its property name. Assigning the
 * current value again therefore produces no call.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Motors
{
    [DataContract]
    public class MotorPowerClassDTO : DataValidatingModel, IItem, IEntity, IEntity<int>, IName
    {
        private int _id;
        private string _name;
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

        /// <summary>
        /// Display takes the label from the resource key "Name". No Required or length attribute is
        /// attached, so blank names pass these annotations.
        /// </summary>
        [DataMember]
        [RalronixModel.Name]
        [Display(ResourceType = typeof(GalraTec.Strings), Name = "Name")]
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
                // DateTime equality is by ticks. A UTC value and a Local value with the same tick
                // count compare equal, and the earlier Kind is kept.
                if (DateTime.Equals(_editedTimestamp, value)) return;
                _editedTimestamp = value;
                OnPropertyChanged("EditedTimestamp");
            }
        }
    }
}
