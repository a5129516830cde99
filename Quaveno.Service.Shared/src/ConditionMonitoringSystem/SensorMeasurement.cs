/*
 * Serializable sensor reading that extends VibrationSeriesData with acquisition time, sampling
 * frequency and optional device status values (temperature, battery, signal strength and speed
 * details), the status part also being exposed through ISensorStatusUpdate.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class SensorMeasurement : VibrationSeriesData, ISensorStatusUpdate
    {
        [DataMember] public DateTime Timestamp { get; set; }
        [DataMember]
        [GreaterThanZero]
        public float SamplingFrequency { get; set; }

        [DataMember] public float? Temperature { get; set; }
        [DataMember]
        [Range(0, 100)]
        public float? BatteryLevel { get; set; }

        [DataMember]
        public float? SignalStrength { get; set; }

        [DataMember]
        public float? SpeedValue { get; set; }
        [DataMember] public DateTime? SpeedTimestamp { get; set; }
        [DataMember] public SpeedOrigin? SpeedOrigin { get; set; }

        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer leaves this value out and
        /// it lives only in memory.
        /// </summary>
        public int IdSensorMeasurement { get; set; }

        /// <summary>
        /// Builds a single brace-wrapped line of text; SpeedTimestamp and SpeedOrigin are not
        /// included.
        /// </summary>
        public override string ToString() => $"{{Timestamp:{Timestamp}, HasData:{HasData}, Timestamp:{Timestamp}, SamplingFrequency:{SamplingFrequency}, Temperature:{Temperature}, BatteryLevel:{BatteryLevel}, SignalStrength:{SignalStrength}, Speed:{SpeedValue}}}";

    }
}
