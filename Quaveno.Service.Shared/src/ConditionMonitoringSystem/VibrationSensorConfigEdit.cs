using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Extensions;
using Ralronix.Domain.Interface;
using GalraTec;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// Defines the vibration analysis sensor suitable for user edit.
    /// </summary>
    [DataContract]
    public class VibrationSensorConfigEdit : DataValidatingModel, IAxisOrientationMapping, IDescribedItem, IEntity<Int32>
    {
        /// <summary>
        /// Gets or sets the identifier of the sensor.
        /// </summary>
        /// <value>
        /// The numeric identifier of the sensor.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Sensor), ResourceType = typeof(Strings))]
        public Int32 ID
        {
            get => _entityID;
            set
            {
                // The early return keeps change notification limited to real changes, so assigning
                // the same identifier raises no event.
                if (_entityID == value)
                    return;

                _entityID = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        private Int32 _entityID;

        /// <summary>
        /// Gets or sets the name of the sensor.
        /// </summary>
        /// <value>
        /// The name of the sensor.
        /// </value>
        [DataMember(Order = 2)]
        [RalronixModel.Name]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public String Name
        {
            get => _entityName;
            set
            {
                // Ordinal comparison treats a change in letter case as a real change, so it raises
                // a notification.
                if (String.Equals(_entityName, value, StringComparison.Ordinal) == true)
                    return;

                _entityName = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        private String _entityName;

        /// <summary>
        /// Gets or sets the description of the sensor.
        /// </summary>
        /// <value>
        /// The description.
        /// </value>
        [DataMember]
        [RalronixModel.Description(50)]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public String Description
        {
            get => _entityDescription;
            set
            {
                // Ordinal comparison, as for Name: a change in case alone counts as an edit and is
                // announced.
                if (String.Equals(_entityDescription, value, StringComparison.Ordinal) == true)
                    return;

                _entityDescription = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        private String _entityDescription;

        /// <summary>
        /// Gets the first status change timestamp.
        /// </summary>
        /// <value>
        /// The first status change timestamp.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Start), ResourceType = typeof(Strings))]
        public DateTimeOffset? FirstReadingTimestamp
        {
            get => _firstReadingTimestamp;
            set
            {
                // Two nulls compare equal, so clearing an already empty timestamp raises no
                // notification.
                if (Nullable<DateTimeOffset>.Equals(FirstReadingTimestamp, value) == true)
                    return;

                _firstReadingTimestamp = value;
                OnPropertyChanged(nameof(FirstReadingTimestamp));
            }
        }
        private DateTimeOffset? _firstReadingTimestamp;

        /// <summary>
        /// Gets the last reading timestamp.
        /// </summary>
        /// <value>
        /// The last reading timestamp.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.LastUpdate), ResourceType = typeof(Strings))]
        public DateTimeOffset? LastReadingTimestamp
        {
            get => _lastReadingTimestamp;
            set
            {
                // Same null-aware comparison as FirstReadingTimestamp; only a different value or a
                // null/non-null switch notifies.
                if (Nullable<DateTimeOffset>.Equals(LastReadingTimestamp, value) == true)
                    return;

                _lastReadingTimestamp = value;
                OnPropertyChanged(nameof(LastReadingTimestamp));
            }
        }
        private DateTimeOffset? _lastReadingTimestamp;

        /// <summary>
        /// Gets or sets the serial number.
        /// </summary>
        /// <value>
        /// The serial number.
        /// </value>
        [DataMember]
        [RalronixModel.Description(50)]
        [Display(Name = nameof(Strings.SerialNumber), ResourceType = typeof(Strings))]
        public String SerialNumber
        {
            get => _serialNumber;
            set
            {
                // Ordinal comparison; a case-only change to the serial number is reported as an
                // edit.
                if (String.Equals(_serialNumber, value, StringComparison.Ordinal) == true)
                    return;

                _serialNumber = value;
                OnPropertyChanged(nameof(SerialNumber));
            }
        }
        private String _serialNumber;

        /// <summary>
        /// Gets or sets the latest sampling frequency.
        /// </summary>
        /// <value>
        /// The latest sampling frequency.
        /// </value>
        [DataMember]
        public String LatestSamplingFrequency
        {
            get => _latestSamplingFrequency;
            set
            {
                // The field starts as the localized "not applicable" abbreviation, not null. A
                // sensor created here and never loaded from a stored record therefore shows that
                // text.
                if (String.Equals(_latestSamplingFrequency, value, StringComparison.Ordinal) == true)
                    return;

                _latestSamplingFrequency = value;
                OnPropertyChanged(nameof(LatestSamplingFrequency));
            }
        }
        private String _latestSamplingFrequency = Strings.NotApplicable_Abbreviation;

        /// <summary>
        /// Gets or sets the speed ratio.
        /// </summary>
        /// <value>
        /// The speed ratio.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.SpeedRatio), ResourceType = typeof(Strings), AutoGenerateField = true)]
        public Single? SpeedRatio
        {
            get => _speedRatio;
            set
            {
                // The backing field starts at 1, so a new model assumes a one-to-one speed ratio
                // until told otherwise. Null is allowed, and the conversions carry it across
                // unchanged.
                if (Nullable<Single>.Equals(SpeedRatio, value) == true)
                    return;

                _speedRatio = value;
                OnPropertyChanged(nameof(SpeedRatio));
            }
        }
        private Single? _speedRatio = 1;

        /// <summary>
        /// Gets or sets the nominal speed.
        /// </summary>
        /// <value>
        /// The nominal speed.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.NominalSpeed), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Single NominalSpeed
        {
            get => _nominalSpeed;
            set
            {
                // Exact float equality: only a value that differs in its bits triggers
                // notification.
                if (_nominalSpeed == value)
                    return;

                _nominalSpeed = value;
                OnPropertyChanged(nameof(NominalSpeed));
            }
        }
        private Single _nominalSpeed;

        /// <summary>
        /// Gets or sets the system on which the sensor is installed.
        /// </summary>
        /// <value>
        /// The sys local identifier.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.InstallationLocal), ResourceType = typeof(Strings))]
        public Int32? InstallationLocalID
        {
            get => _installationLocalID;
            set
            {
                // Null means the sensor has no installation location. The conversion to
                // VibrationSensor then leaves InstallationLocal null.
                if (Nullable<Int32>.Equals(InstallationLocalID, value) == true)
                    return;

                _installationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }
        private Int32? _installationLocalID;

        /// <summary>
        /// Gets or sets the identifier of the tag used to hold temperature measurements reported by the vibration sensor.
        /// </summary>
        /// <value>
        /// The numeric identifier of the tag.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Temperature), ResourceType = typeof(Strings))]
        public Int32? TemperatureTagID
        {
            get => _temperatureTagID;
            set
            {
                // Null means no tag is linked. Each tag ID becomes a TagReference holding only
                // that ID when converted back.
                if (Nullable<Int32>.Equals(TemperatureTagID, value) == true)
                    return;

                _temperatureTagID = value;
                OnPropertyChanged(nameof(TemperatureTagID));
            }
        }
        private Int32? _temperatureTagID;

        /// <summary>
        /// Gets or sets the identifier of the tag used to hold battery level measurement.
        /// </summary>
        /// <value>
        /// The numeric identifier of the tag.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.BatteryLevel), ResourceType = typeof(Strings))]
        public Int32? BatteryLevelTagID
        {
            get => _batteryLevelTagID;
            set
            {
                if (Nullable<Int32>.Equals(BatteryLevelTagID, value) == true)
                    return;

                _batteryLevelTagID = value;
                OnPropertyChanged(nameof(BatteryLevelTagID));
            }
        }
        private Int32? _batteryLevelTagID;

        /// <summary>
        /// Gets or sets the identifier of the tag used to publish the current machine underwork speed.
        /// </summary>
        /// <value>
        /// The numeric identifier of the tag.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Speed), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32? SpeedTagID
        {
            get => _speedTagID;
            set
            {
                if (Nullable<Int32>.Equals(SpeedTagID, value) == true)
                    return;

                _speedTagID = value;
                OnPropertyChanged(nameof(SpeedTagID));
            }
        }
        private Int32? _speedTagID;

        /// <summary>
        /// Gets or sets the identifier of the tag used to publish the signal strength.
        /// </summary>
        /// <value>
        /// The numeric identifier of the tag.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.SignalStrength), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32? SignalStrengthTagID
        {
            get => _signalStrengthTagID;
            set
            {
                if (Nullable<Int32>.Equals(SignalStrengthTagID, value) == true)
                    return;

                _signalStrengthTagID = value;
                OnPropertyChanged(nameof(SignalStrengthTagID));
            }
        }
        private Int32? _signalStrengthTagID;

        /// <summary>
        /// Gets or sets the identifier of the tag used to store the historical values of Key Performance Indicators.
        /// </summary>
        /// <value>
        /// The numeric identifier of the tag.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Kpi), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32? KpiTagID
        {
            get => _kpiTagID;
            set
            {
                if (Nullable<Int32>.Equals(KpiTagID, value) == true)
                    return;

                _kpiTagID = value;
                OnPropertyChanged(nameof(KpiTagID));
            }
        }
        private Int32? _kpiTagID;

        /// <summary>
        /// Gets or sets the Axial axis of the sensor.
        /// Vibration axis correlation must be set.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Axial), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis Axial
        {
            // The three axis fields default to X, Y and Z, so a fresh model already holds a
            // distinct mapping that passes NormalizeAxisMapping.
            get => _axial;
            set
            {
                if (_axial == value)
                    return;

                _axial = value;
                OnPropertyChanged(nameof(Axial));
            }
        }
        /// <summary>The orientation of vibration axis</summary>
        private VibrationAxis _axial = VibrationAxis.X;

        /// <summary>
        /// Gets or sets the Horizontal axis of the sensor.
        /// Vibration axis correlation must be set.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Horizontal), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis Horizontal
        {
            get => _horizontal;
            set
            {
                if (_horizontal == value)
                    return;

                _horizontal = value;
                OnPropertyChanged(nameof(Horizontal));
            }
        }
        /// <summary>The orientation of vibration axis</summary>
        private VibrationAxis _horizontal = VibrationAxis.Y;

        /// <summary>
        /// Gets or sets the Vertical axis of the sensor.
        /// Vibration axis correlation must be set.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Vertical), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public VibrationAxis Vertical
        {
            get => _vertical;
            set
            {
                if (_vertical == value)
                    return;

                _vertical = value;
                OnPropertyChanged(nameof(Vertical));
            }
        }
        /// <summary>The orientation of vibration axis</summary>
        private VibrationAxis _vertical = VibrationAxis.Z;

        /// <summary>
        /// Gets or sets a value indicating whether the system is (internal) awaiting the first measurement to be received.
        /// </summary>
        /// <value>
        ///   <c>true</c> if awaiting first measurement; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [Display(AutoGenerateField = false)]
        [EditableAttribute(false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Never), Browsable(false)]
        public Boolean AwaitingFirstMeasurement
        {
            get => _awaitingFirstMeasurement;
            // The setter is internal, so outside the assembly this flag is read-only. It is set in
            // the conversion from VibrationSensor and is never written back to the entity.
            internal set
            {
                if (_awaitingFirstMeasurement == value)
                    return;

                _awaitingFirstMeasurement = value;
                OnPropertyChanged(nameof(AwaitingFirstMeasurement));
            }
        }
        private Boolean _awaitingFirstMeasurement;

        /// <summary>
        /// Gets or sets the configured frequency markers.
        /// </summary>
        [DataMember]
        public IList<FrequencyMarker> FrequencyMarkers
        {
            get => _frequencyMarkers;
            set
            {
                // Object.Equals on lists compares references unless the list type overrides
                // Equals. Assigning a new list with the same items still notifies, while adding to
                // or removing from the current list does not.
                if (Object.Equals(FrequencyMarkers, value) == true)
                    return;

                _frequencyMarkers = value;
                OnPropertyChanged(nameof(FrequencyMarkers));
            }
        }
        private IList<FrequencyMarker> _frequencyMarkers;

        /// <summary>
        /// Gets or sets the frequency banding definition.
        /// </summary>
        [DataMember]
        public IList<FrequencyBandDefinition> FrequencyBands
        {
            get => _frequencyBands;
            set
            {
                // Same reference-based comparison as FrequencyMarkers; changes made inside the
                // list raise no notification here.
                if (Object.Equals(FrequencyBands, value) == true)
                    return;

                _frequencyBands = value;
                OnPropertyChanged(nameof(FrequencyBands));
            }
        }
        private IList<FrequencyBandDefinition> _frequencyBands;

        /// <summary>
        /// Gets or sets the bearing failure frequencies identifier.
        /// </summary>
        [DataMember]
        public Int32? BearingFrequencyID
        {
            get => _bearingFrequencyID;
            set
            {
                if (Nullable<Int32>.Equals(BearingFrequencyID, value) == true)
                    return;

                _bearingFrequencyID = value;
                OnPropertyChanged(nameof(BearingFrequencyID));
            }
        }
        private Int32? _bearingFrequencyID;

        /// <exclude/>
        /// <summary>Produce string representation of object</summary>
        /// <returns>A <see cref="String"/> that represents this instance.</returns>
        public override String ToString() =>
            $"{{ID:{ID}, Name:{Name}, Temperature:{TemperatureTagID}, BatteryLevel:{BatteryLevelTagID}, " +
                $"SignalStrength:{SignalStrengthTagID}, Speed:{SpeedTagID}}}";

        /// <summary>
        /// NormalizeAxisMapping runs first so the axis error is already recorded, and an all-equal
        /// mapping already reset, when base validation runs.
        /// </summary>
        public override IValidateDataErrorInfo ValidateProperties()
        {
            // This call may change Vertical, Axial and Horizontal. Validating can therefore raise
            // property change notifications.
            NormalizeAxisMapping();
            return base.ValidateProperties();
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VibrationSensor"/> to <see cref="VibrationSensorConfigEdit"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The resulting instance converted.</returns>
        public static implicit operator VibrationSensorConfigEdit(VibrationSensor entity)
        {
            // A null entity makes this member access throw NullReferenceException; the conversion
            // has no null guard.
            var uniqueIDU = entity.UniqueIdentifier;
            // A missing UniqueIdentifier is replaced with Guid.NewGuid(). Converting the same
            // identifier-less entity twice therefore yields two different identifiers.
            var copy = new VibrationSensorConfigEdit()
            {
                UniqueIdentifier = uniqueIDU != null ? uniqueIDU.Value : Guid.NewGuid(),
                ID = entity.ID,
                Name = entity.Name,
                Description = entity.Description,
                SerialNumber = entity.SerialNumber,
                InstallationLocalID = entity.InstallationLocal?.ID,
                TemperatureTagID = entity.TemperatureTag?.ID,
                BatteryLevelTagID = entity.BatteryLevelTag?.ID,
                SpeedTagID = entity.SpeedTag?.ID,
                SignalStrengthTagID = entity.SignalStrengthTag?.ID,
                KpiTagID = entity.SensorKpiTag?.ID,
                LatestSamplingFrequency = entity.LatestSamplingFrequency,
                SpeedRatio = entity.SpeedRatio,
                NominalSpeed = entity.NominalSpeed,
                LastReadingTimestamp = entity.LastReadingTimestamp,
                FirstReadingTimestamp = entity.FirstReadingTimestamp,
                AwaitingFirstMeasurement = entity.FirstReadingTimestamp.GetValueOrDefault() == default(DateTimeOffset),
                Axial = entity.Axial,
                Horizontal = entity.Horizontal,
                Vertical = entity.Vertical,
                FrequencyMarkers = entity.FrequencyMarkers?.ToList() ?? new List<FrequencyMarker>(),
                FrequencyBands = entity.FrequencyBands?.ToList() ?? new List<FrequencyBandDefinition>()
            };

            // AwaitingFirstMeasurement is true when FirstReadingTimestamp is null or equals
            // default(DateTimeOffset). The marker and band lists are copied with ToList, so
            // editing them does not touch the entity's collections. A null collection becomes an
            // empty list.
            return copy;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="VibrationSensorConfigEdit"/> to <see cref="VibrationSensor"/>.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <returns>The resulting instance converted.</returns>
        public static implicit operator VibrationSensor(VibrationSensorConfigEdit entity) =>
            new VibrationSensor()
            {
                UniqueIdentifier = entity.UniqueIdentifier,
                ID = entity.ID,
                Name = entity.Name,
                Description = entity.Description,
                SerialNumber = entity.SerialNumber,
                InstallationLocal = (entity.InstallationLocalID != null) ? new RalronixDescribedEntityReference() { ID = entity.InstallationLocalID.Value } : null,
                TemperatureTag = (entity.TemperatureTagID != null) ? new TagReference() { ID = entity.TemperatureTagID.Value } : null,
                BatteryLevelTag = (entity.BatteryLevelTagID != null) ? new TagReference() { ID = entity.BatteryLevelTagID.Value } : null,
                SpeedTag = (entity.SpeedTagID != null) ? new TagReference() { ID = entity.SpeedTagID.Value } : null,
                SignalStrengthTag = (entity.SignalStrengthTagID != null) ? new TagReference() { ID = entity.SignalStrengthTagID.Value } : null,
                SensorKpiTag = (entity.KpiTagID != null) ? new TagReference() { ID = entity.KpiTagID.Value } : null,
                LatestSamplingFrequency = entity.LatestSamplingFrequency,
                SpeedRatio = entity.SpeedRatio,
                NominalSpeed = entity.NominalSpeed,
                LastReadingTimestamp = entity.LastReadingTimestamp,
                FirstReadingTimestamp = entity.FirstReadingTimestamp,
                Axial = entity.Axial,
                Horizontal = entity.Horizontal,
                Vertical = entity.Vertical,
                FrequencyMarkers = entity.FrequencyMarkers,
                FrequencyBands = entity.FrequencyBands
            };

        /// <summary>
        /// Checks that Vertical, Axial and Horizontal are three different axes. It records an error
        /// on Axial when they are not, and resets a fully collapsed mapping.
        /// </summary>
        private void NormalizeAxisMapping()
        {
            // Counts distinct axis values. For example, (X, Y, Z) gives 3, (X, X, Z) gives 2 and
            // (Z, Z, Z) gives 1.
            int uniqueAxisCount = new[] { Vertical, Axial, Horizontal }.Distinct().Count();
            // Two distinct values means exactly one axis is repeated, which is always an error.
            // One distinct value is an error only when IsTransient() returns false.
            bool axisRepetition = uniqueAxisCount == 2 ||
                uniqueAxisCount == 1 && this.IsTransient() == false;

            if (axisRepetition == true)
            {
                // The error is attached to Axial only, whichever pair of axes actually collides.
                AddErrors(nameof(Axial), "Axes correlations must be unique");
            }

            // All three axes equal: the mapping is overwritten with the values of a new
            // AxisOrientationMapping. This runs whether or not an error was added above. With two
            // distinct values, the user's values are left as they are.
            if (uniqueAxisCount == 1)
            {
                AxisOrientationMapping std = new AxisOrientationMapping();

                // Assigning through the properties raises change notifications for each axis that
                // actually changes.
                Vertical = std.Vertical;
                Axial = std.Axial;
                Horizontal = std.Horizontal;
            }
        }
    }
}
