/*
 * Describes one sensor attached to an installation local. It is shaped like InstallationLocalMotor
 * but has a nullable owner id and a SensorType value. Each setter returns early when the value
 * equals the stored one, and otherwise stores it and calls OnPropertyChanged with its own property
 * name. InstallationLocalConfigurationEdit sends these objects in SensorsToSave and sends removals
 * as plain ids in SensorsToDelete.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class InstallationLocalSensor : DataValidatingModel, IEntity<int>
    {
        private int _id;
        /// <summary>
        /// The owner id is nullable, and null and 0 are distinct. A sensor can therefore be sent
        /// with no owner, and moving from null to 0 raises a notification.
        /// </summary>
        private int? _installationLocalId;
        private int _sensorId;
        private string _sensorName;
        private string _sensorDescription;
        /// <summary>
        /// This field holds a SensorType that is exposed as SensorTypeID. A new instance holds
        /// default(SensorType) until the property is set.
        /// </summary>
        private SensorType _sensorType;
        /// <summary>
        /// The field starts true, so a sensor built with new is enabled until Enabled is set to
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
        public int? InstallationLocalID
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
        public int SensorID
        {
            get => _sensorId;
            set
            {
                if (_sensorId == value) return;
                _sensorId = value;
                OnPropertyChanged(nameof(SensorID));
            }
        }

        [DataMember]
        public string SensorName
        {
            get => _sensorName;
            set
            {
                if (string.Equals(_sensorName, value)) return;
                _sensorName = value;
                OnPropertyChanged(nameof(SensorName));
            }
        }

        [DataMember]
        public string SensorDescription
        {
            get => _sensorDescription;
            set
            {
                if (string.Equals(_sensorDescription, value)) return;
                _sensorDescription = value;
                OnPropertyChanged(nameof(SensorDescription));
            }
        }

        [DataMember]
        public SensorType SensorTypeID
        {
            get => _sensorType;
            set
            {
                if (_sensorType == value) return;
                _sensorType = value;
                OnPropertyChanged(nameof(SensorTypeID));
            }
        }

        /// <summary>
        /// The wire name is Enabled, not IsEnabled as on InstallationLocalMotor, because DataMember
        /// with no Name uses the property name.
        /// </summary>
        [DataMember]
        public bool Enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value) return;
                _enabled = value;
                OnPropertyChanged(nameof(Enabled));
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
                // EditedBy and EditedByName are stored separately, and neither setter touches the
                // other. Changing the editor id leaves the old name in place until EditedByName is
                // set as well.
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
                // The same lifted comparison as the motor applies here: null equals only null, and
                // equal ticks with a different Kind count as no change.
                if (_editedTimestamp == value) return;
                _editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
    }
}
