/*
 * Describes one motor attached to an installation local as a data contract. It holds a row id, the
 * owning installation local id, the motor id with its name and description, an enabled flag, and
 * who last edited it and when. Each setter returns early on an equal value, and otherwise stores
 * it and calls OnPropertyChanged with its own property name. Objects of this type travel in the
 * MotorsToSave list of InstallationLocalConfigurationEdit, while removals there are sent as plain
 * ids.
 */
using System;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalMotor : DataValidatingModel, IEntity<int>
    {
        private int _id;
        /// <summary>
        /// InstallationLocalID and MotorID are plain ints, so an unset value is 0 rather than null.
        /// Unlike the sensor class, there is no way to send a motor without an owner id.
        /// </summary>
        private int _installationLocalId;
        private int _motorId;
        private string _motorName;
        private string _motorDescription;
        /// <summary>
        /// The field starts true, so a motor built with new is enabled until IsEnabled is set to
        /// false.
        /// </summary>
        private bool _enabled = true;
        private int? _editedBy;
        private string _editedByName;
        private DateTime? _editedTimestamp;

        [DataMember]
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

        [DataMember]
        public int InstallationLocalID
        {
            get => _installationLocalId;
            set
            {
                if (_installationLocalId == value) return;
                _installationLocalId = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        [DataMember]
        public int MotorID
        {
            get => _motorId;
            set
            {
                if (_motorId == value) return;
                _motorId = value;
                OnPropertyChanged(nameof(MotorID));
            }
        }

        [DataMember]
        public string MotorName
        {
            get => _motorName;
            set
            {
                if (string.Equals(_motorName, value)) return;
                _motorName = value;
                OnPropertyChanged(nameof(MotorName));
            }
        }

        [DataMember]
        public string MotorDescription
        {
            get => _motorDescription;
            set
            {
                if (string.Equals(_motorDescription, value)) return;
                _motorDescription = value;
                OnPropertyChanged(nameof(MotorDescription));
            }
        }

        /// <summary>
        /// The flag is serialized as IsEnabled because DataMember uses the property name. The
        /// sensor class names its flag Enabled, so code mapping both types has to use different
        /// member names.
        /// </summary>
        [DataMember]
        public bool IsEnabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        [DataMember]
        public int? EditedBy
        {
            get => _editedBy;
            set
            {
                if (_editedBy == value) return;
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
                if (string.Equals(_editedByName, value)) return;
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
                // The lifted == makes null equal only null. Two DateTime values are compared by
                // ticks alone, ignoring Kind, so changing only the Kind while keeping the same
                // ticks raises no notification.
                if (_editedTimestamp == value) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
