using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// Represents a lightweight definition of <see cref="VibrationSensor"/>.
    /// </summary>
    [DataContract]
    public class VibrationSensorDescription : Ralronix.Domain.Common.DataValidatingModel, IDescribedItem, IEntity<Int32>
    {
        /// <summary>
        /// Gets or sets the identifier of the sensor.
        /// </summary>
        /// <value>
        /// The numeric identifier of the sensor.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Sensor), ResourceType = typeof(Strings), AutoGenerateField = false)]
        public Int32 ID
        {
            // Assigning the same identifier again is ignored and raises no notification.
            get => _entityID;
            set
            {
                if (_entityID == value)
                    return;

                _entityID = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        private Int32 _entityID;

        /// <summary>
        /// Gets or sets the unique identifier of physical device.
        /// </summary>
        /// <value>
        /// The unique identifier of the device.
        /// </value>
        [DataMember(Name = "guid")]
        [Display(AutoGenerateField = false)]
        public Guid? UniqueIdentifier
        {
            // The serialized member name is "guid", not the property name. Renaming that name
            // breaks data exchanged in that contract.
            get => _entityUniqueIdentifier;
            set
            {
                // Null-aware comparison: two nulls are equal, so resetting a missing identifier
                // raises no event.
                if (Nullable<Guid>.Equals(UniqueIdentifier, value) == true)
                    return;

                _entityUniqueIdentifier = value;
                OnPropertyChanged(nameof(UniqueIdentifier));
            }
        }
        private Guid? _entityUniqueIdentifier;

        /// <summary>
        /// Gets or sets the name of the sensor.
        /// </summary>
        /// <value>
        /// The name of the sensor.
        /// </value>
        [DataMember]
        [Display(Name = nameof(Strings.Name), ResourceType = typeof(Strings))]
        public String Name
        {
            get => _entityName;
            set
            {
                // Ordinal comparison; a case-only change counts as a change and notifies.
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
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public String Description
        {
            get => _entityDescription;
            set
            {
                // Ordinal comparison, as for Name. Unlike VibrationSensorConfigEdit, no
                // length-limiting attribute is applied here.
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
                // Null-aware equality; notifications fire only when the timestamp value or its
                // presence changes.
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
                // Same rule as FirstReadingTimestamp: an unchanged or still-null value raises no
                // notification.
                if (Nullable<DateTimeOffset>.Equals(LastReadingTimestamp, value) == true)
                    return;

                _lastReadingTimestamp = value;
                OnPropertyChanged(nameof(LastReadingTimestamp));
            }
        }
        private DateTimeOffset? _lastReadingTimestamp;
    }
}
