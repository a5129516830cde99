/*
 * Describes a sensor in the risk summary, with its own Risk and Summary plus a list of
 * ItemSensorKPI readings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemSensor : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int Id { get; set; }
        [DataMember(Order = 3)]
        public string Name { get; set; }
        [DataMember(Order = 4)]
        public string Description { get; set; }
        [DataMember(Order = 5)]
        public DateTime? Timestamp { get; set; }
        /// <summary>
        /// Declared before Risk but given order 8, after Summary at 7. Newly constructed instances
        /// start with an empty list rather than null.
        /// </summary>
        [DataMember(Order = 8)]
        public List<ItemSensorKPI> KPIs { get; set; } = new List<ItemSensorKPI>();
        /// <summary>
        /// Held as text, like the per-KPI Value, and ordered last at 9.
        /// </summary>
        [DataMember(Order = 9)]
        public string Value { get; set; }
        [DataMember(Order = 6)]
        public double Risk { get; set; }
        [DataMember(Order = 7)]
        public string Summary { get; set; }
    }
}
