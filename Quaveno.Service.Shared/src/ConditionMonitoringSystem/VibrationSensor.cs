/*
 * Holds the data-contract description of a vibration sensor: identity, display labels, references
 * to the tags that carry its live readings, speed settings, axis mapping, and frequency markers
 * and bands. Incoming status updates pass through TryUpdateTagValues, which writes the reported
 * values into whichever tags are assigned. It then reports whether any reading reached a transient
 * tag. EffectiveSpeed and DisplayName are computed on each read from the stored members and are
 * left out of serialization.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Extensions;
using Ralronix.Domain.Interface;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Res = GalraTec.Strings;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class VibrationSensor : IAxisOrientationMapping, IDescribedItem, IItem, IEntity, IEntity<int>, IName, INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        [DataMember, Display(Name = nameof(Res.Sensor), ResourceType = typeof(Res), AutoGenerateField = false)]
        public int ID { get; set; }

        /// <summary>
        /// Serialized under the member name "guid" rather than the property name, and may be null.
        /// </summary>
        [DataMember(Name = "guid"), Display(AutoGenerateField = false)]
        public Guid? UniqueIdentifier { get; set; }

        [DataMember, Display(Name = nameof(Res.LastMeasurement), Order = 0, ResourceType = typeof(Res))]
        public DateTimeOffset? LastReadingTimestamp { get; set; }

        [DataMember, Display(Name = nameof(Res.Name), ResourceType = typeof(Res))]
        public string Name { get; set; }

        [DataMember, Display(Name = nameof(Res.Description), ResourceType = typeof(Res))]
        public string Description { get; set; }

        [DataMember, Display(Name = nameof(Res.SerialNumber), ResourceType = typeof(Res))]
        public string SerialNumber { get; set; }

        [DataMember, Display(Name = nameof(Res.Temperature), ResourceType = typeof(Res))]
        public TagReference TemperatureTag { get; set; }

        [DataMember, Display(Name = nameof(Res.BatteryLevel), ResourceType = typeof(Res))]
        public TagReference BatteryLevelTag { get; set; }

        [DataMember, Display(Name = nameof(Res.SpeedTag), ResourceType = typeof(Res))]
        public TagReference SpeedTag { get; set; }

        /// <summary>
        /// Uses the speed tag's value when the tag and its value are both present, otherwise
        /// NominalSpeed, then scales by SpeedRatio, with a null ratio counting as 1. For example, a
        /// tag value of 1500 with ratio 0.5 gives 750, and no speed tag with the default
        /// NominalSpeed of 0 gives 0.
        /// </summary>
        [IgnoreDataMember]
        public float EffectiveSpeed => ((float?)SpeedTag?.Value ?? NominalSpeed) * (SpeedRatio ?? 1);

        [DataMember]
        public string LatestSamplingFrequency { get; set; }

        /// <summary>
        /// Starts at 1 on new instances, so EffectiveSpeed equals the base speed until a ratio is
        /// set.
        /// </summary>
        [DataMember, Display(Name = nameof(Res.SpeedRatio), ResourceType = typeof(Res), AutoGenerateField = false), IsPositiveAttribute]
        public float? SpeedRatio { get; set; } = 1;

        /// <summary>
        /// Fallback base speed for EffectiveSpeed when SpeedTag or its value is null.
        /// </summary>
        [DataMember, Display(Name = nameof(Res.NominalSpeed), ResourceType = typeof(Res), AutoGenerateField = false)]
        public float NominalSpeed { get; set; } = 0;

        [DataMember, Display(Name = nameof(Res.SignalStrength), ResourceType = typeof(Res))]
        public TagReference SignalStrengthTag { get; set; }

        [DataMember, Display(Name = nameof(Res.Kpi), ResourceType = typeof(Res), AutoGenerateField = false)]
        public TagReference SensorKpiTag { get; set; }

        [DataMember, Display(Name = nameof(Res.InstallationLocal), ResourceType = typeof(Res))]
        public RalronixDescribedEntityReference InstallationLocal { get; set; }

        [DataMember, Display(Name = nameof(Res.EditedTimestamp), ResourceType = typeof(Res), AutoGenerateField = false)]
        public DateTime EditedTimestamp { get; set; }

        [DataMember, Display(Name = nameof(Res.EditedBy), ResourceType = typeof(Res), AutoGenerateField = false)]
        public RalronixEntityReference EditedBy { get; set; }

        [DataMember, Display(Name = nameof(Res.FirstMeasurement), ResourceType = typeof(Res))]
        public DateTimeOffset? FirstReadingTimestamp { get; set; }

        [IgnoreDataMember, Display(Name = nameof(DisplayName), ResourceType = typeof(Res), AutoGenerateField = false)]
        public string DisplayName
        {
            // String concatenation turns a null Name or Description into an empty part, so a
            // sensor with no description shows as "Name - ".
            get { return Name + " - " + Description; }
        }

        /// <summary>
        /// New instances map the axial, horizontal and vertical directions to X, Y and Z
        /// respectively.
        /// </summary>
        [DataMember, Display(Name = nameof(Axial), ResourceType = typeof(Res))]
        public VibrationAxis Axial { get; set; } = VibrationAxis.X;

        [DataMember, Display(Name = nameof(Horizontal), ResourceType = typeof(Res))]
        public VibrationAxis Horizontal { get; set; } = VibrationAxis.Y;

        [DataMember, Display(Name = nameof(Vertical), ResourceType = typeof(Res))]
        public VibrationAxis Vertical { get; set; } = VibrationAxis.Z;

        /// <summary>
        /// Has no initializer, so it stays null until assigned or filled by deserialization.
        /// </summary>
        [DataMember]
        public ICollection<FrequencyMarker> FrequencyMarkers { get; set; }

        [DataMember]
        public ICollection<FrequencyBandDefinition> FrequencyBands { get; set; }

        /// <summary>
        /// The null-conditional reads leave the field blank for any tag that is not assigned.
        /// </summary>
        public override string ToString() =>
            $"{{ID:{ID} - {DisplayName}, Temperature:{this.TemperatureTag?.Value}, BatteryLevel:{this.BatteryLevelTag?.Value}, SignalStrength:{this.SignalStrengthTag?.Value}, Speed:{this.SpeedTag?.Value}}}";

        /// <summary>
        /// Updates the assigned tags with the values of the <see cref="ISensorStatusUpdate"/> sent.
        /// </summary>
        /// <param name="status"></param>
        /// <returns>True if a value was sent for any transient tag. False otherwise. </returns>
        public bool TryUpdateTagValues(ISensorStatusUpdate status)
        {
            // A null status changes no tag and reports no update.
            if (status == null) return false;

            // Every assigned tag is overwritten, even when the status carries null for it.
            // Unassigned tags are skipped, so the status value for them is dropped.
            if (this.BatteryLevelTag != null) { this.BatteryLevelTag.Value = status.BatteryLevel; }
            if (this.TemperatureTag != null) { this.TemperatureTag.Value = status.Temperature; }
            if (this.SignalStrengthTag != null) { this.SignalStrengthTag.Value = status.SignalStrength; }
            if (this.SpeedTag != null) { this.SpeedTag.Value = status.SpeedValue; }

            // Each && is evaluated before the ||, so each reading counts only when it pairs with
            // its own transient tag. A battery level must be above zero to count, while the other
            // readings need only be non-null. For example, battery 0 with temperature 21.5 on a
            // transient temperature tag gives true. The tag writes above have already happened
            // whatever this evaluates to.
            bool updated = status.BatteryLevel > 0 && this.BatteryLevelTag.IsTransient()
                || status.Temperature != null && this.TemperatureTag.IsTransient()
                || status.SignalStrength != null && this.SignalStrengthTag.IsTransient()
                || status.SpeedValue != null && this.SpeedTag.IsTransient();

            return updated;
        }
    }
}
