/*
 * Links one installation-local record to one motor as a change-notifying model that can be sent
 * over a data contract. Each setter compares the new value with the stored one and returns early
 * when they match, so OnPropertyChanged runs only on a real change. ID, the two link IDs,
 * IsEnabled and the three edit fields carry DataMember. MotorName, MotorDescription and Name do
 * not, so a DataContractSerializer leaves them out.
 */
using System;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Motors
{
    [System.Runtime.Serialization.DataContractAttribute()]
    public class InstallationLocalMotorDTO : DataValidatingModel, IEntity<Int32>, IItem, IName
    {
        int _id;
        int _installationLocalId;
        int _motorId;
        string _motorName;
        string _motorDescription;
        int? _editedBy;
        string _editedByName;
        DateTime? _editedTimestamp;
        string _name;
	    /// <summary>
	    /// A new instance starts enabled. DataContractSerializer skips field initializers, so a
	    /// deserialized instance has this false unless the payload carries IsEnabled.
	    /// </summary>
	    bool _isEnabled = true;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ID
        {
            get => _id;
		    set
            {
                // Equal values return early, so assigning the same ID twice raises no change
                // notification.
                if (_id == value) return;
                _id = value;
                this.OnPropertyChanged("ID");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InstallationLocalID
        {
            get => _installationLocalId;
		    set
            {
                if (_installationLocalId == value) return;
                _installationLocalId = value;
                this.OnPropertyChanged("InstallationLocalID");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int MotorID
        {
            get => _motorId;
		    set
            {
                if (_motorId == value) return;
                _motorId = value;
                this.OnPropertyChanged("MotorID");
            }
        }
        
        public string MotorName
        {
            get => _motorName;
		    set
            {
                // The ordinal comparison is case-sensitive and treats two nulls as equal: "Pump"
                // over "pump" notifies, while null over null does not.
                if (string.Equals(_motorName, value, StringComparison.Ordinal)) return;
                _motorName = value;
                this.OnPropertyChanged("MotorName");
            }
        }
        
        public string MotorDescription
        {
            get => _motorDescription;
		    set
            {
                if (string.Equals(_motorDescription, value, StringComparison.Ordinal)) return;
                _motorDescription = value;
                this.OnPropertyChanged("MotorDescription");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsEnabled
        {
            get => _isEnabled;
		    set
            {
                if (_isEnabled == value) return;
                _isEnabled = value;
                this.OnPropertyChanged("IsEnabled");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? EditedBy
        {
            get => _editedBy;
		    set
            {
                // This compares through the getter with lifted nullable equality: null over null
                // returns early, while null over 5 or 5 over null counts as a change.
                if (EditedBy == value) return;
                _editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EditedByName
        {
            get => _editedByName;
		    set
            {
                if (string.Equals(_editedByName, value, StringComparison.Ordinal)) return;
                _editedByName = value;
                this.OnPropertyChanged("EditedByName");
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? EditedTimestamp
        {
            get => _editedTimestamp;
		    set
            {
                // DateTime equality compares ticks only, so the same ticks with a different Kind
                // count as equal and do not notify.
                if (EditedTimestamp == value) return;
                _editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
        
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
    }
}
