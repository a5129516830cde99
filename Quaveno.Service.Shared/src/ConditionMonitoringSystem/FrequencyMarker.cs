/*
 * Serializable model of a frequency marker carrying IdSensor, a failure frequency kept as text, a
 * description, a unit, a component number and an enabled flag. Every property is a required
 * DataMember with a fixed Order. Every setter raises OnPropertyChanged from DataValidatingModel
 * only when the new value differs, so assigning the current value sends no notification.
 */
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    /// <summary>
    /// With DataContract applied, only members marked DataMember are serialized, so the private
    /// backing fields are written only through their properties.
    /// </summary>
    [DataContract]
    public class FrequencyMarker : DataValidatingModel, IEntity, IEntity<int>
    {
        private int id;
        private int idSensor;
        private string failureFrequency;
        private string description;
        private FrequencyUnitType frequencyUnit;
        private float componentNumber;
        private bool enabled;

        /// <summary>
        /// IsRequired makes deserialization fail when ID is missing from the input, and Order fixes
        /// its position among the seven members.
        /// </summary>
        [DataMember(IsRequired = true, Order = 1)]
        public int ID
        {
            get => id;
            set
            {
                if (id == value) return;
                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }

        [DataMember(IsRequired = true, Order = 2)]
        public int IdSensor
        {
            get => idSensor;
            set
            {
                if (idSensor == value) return;
                idSensor = value;
                OnPropertyChanged(nameof(IdSensor));
            }
        }

        [DataMember(IsRequired = true, Order = 3)]
        public string FailureFrequency
        {
            get => failureFrequency;
            set
            {
                // Ordinal comparison is case-sensitive, so changing "abc" to "ABC" raises a
                // notification, while assigning null over null does not.
                if (string.Equals(failureFrequency, value, StringComparison.Ordinal)) return;
                failureFrequency = value;
                OnPropertyChanged(nameof(FailureFrequency));
            }
        }

        [DataMember(IsRequired = true, Order = 4)]
        public string Description
        {
            get => description;
            set
            {
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember(IsRequired = true, Order = 5)]
        public FrequencyUnitType FrequencyUnit
        {
            get => frequencyUnit;
            set
            {
                if (frequencyUnit == value) return;
                frequencyUnit = value;
                OnPropertyChanged(nameof(FrequencyUnit));
            }
        }

        [DataMember(IsRequired = true, Order = 6)]
        public float ComponentNumber
        {
            get => componentNumber;
            set
            {
                // Float values are compared exactly, so any bit-level difference, even one from
                // rounding, counts as a change and raises a notification.
                if (componentNumber == value) return;
                componentNumber = value;
                OnPropertyChanged(nameof(ComponentNumber));
            }
        }

        [DataMember(IsRequired = true, Order = 7)]
        public bool Enabled
        {
            get => enabled;
            set
            {
                if (enabled == value) return;
                enabled = value;
                OnPropertyChanged(nameof(Enabled));
            }
        }
    }
}
