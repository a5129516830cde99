/*
 * Flat transfer record for one sensor warning. It holds the sensor and KPI tag IDs, the sensor
 * name, the current reading with its timestamp, and five further readings. DataMember Order fixes
 * the serialized sequence from 1 to 10.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    [DataContract]
    public class ViewSensorEquipmentWarningDTO
    {
        [DataMember(Order = 1)]
        public int IdSensor { get; set; }
        [DataMember(Order = 2)]
        public int IdTagSensorKPI { get; set; }

        [DataMember(Order = 3)]
        public string Sensor { get; set; }

        [DataMember(Order = 4)]
        public double CurrentValue { get; set; }

        [DataMember(Order = 5)]
        public DateTime CurrentTimestamp { get; set; }

        /// <summary>
        /// These are non-nullable doubles, so a slot that was never filled serializes as 0 rather
        /// than null.
        /// </summary>
        [DataMember(Order = 6)]
        public double LastValue1 { get; set; }

        [DataMember(Order = 7)]
        public double LastValue2 { get; set; }

        [DataMember(Order = 8)]
        public double LastValue3 { get; set; }

        [DataMember(Order = 9)]
        public double LastValue4 { get; set; }

        [DataMember(Order = 10)]
        public double LastValue5 { get; set; }
    }
}
