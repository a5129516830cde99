/*
 * Holds one sensor KPI reading nested in ItemSensor.KPIs, keyed by a Guid, and also carrying an
 * integer SensorID.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemSensorKPI
    {
        [DataMember(Order = 1)]
        public Guid ID { get; set; }
        [DataMember(Order = 2)]
        public string Value { get; set; }
        [DataMember(Order = 3)]
        public double? Risk { get; set; }
        [DataMember(Order = 4)]
        public string Summary { get; set; }
        [DataMember(Order = 5)]
        public DateTime? Timestamp { get; set; }
        /// <summary>
        /// Not checked against the Id of the ItemSensor whose list holds this entry.
        /// </summary>
        [DataMember(Order = 6)]
        public int SensorID { get; set; }
    }
}
