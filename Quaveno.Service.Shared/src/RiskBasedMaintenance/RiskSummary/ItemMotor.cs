/*
 * Reports a motor KPI for the risk summary, tying an installation, a process variable and a motor
 * Id to a KPI type, value and status. Unlike most sibling items, its InstallationLocalID and
 * Timestamp are non-nullable, so they read 0 and DateTime.MinValue when never set.
 */
using System;
using System.Runtime.Serialization;
using Motors = Quaveno.Service.Shared.Core.Motors;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemMotor : IRiskItem
    {
        [DataMember(Order = 1)]
        public int InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int ProcessVariableID { get; set; }
        [DataMember(Order = 3)]
        public int Id { get; set; }
        [DataMember(Order = 4)]
        public string TagName { get; set; }
        [DataMember(Order = 5)]
        public string Description { get; set; }
        [DataMember(Order = 6)]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Null when no KPI value is present. Status, being a plain enum, always holds some value.
        /// </summary>
        [DataMember(Order = 7)]
        public float? KPI { get; set; }
        [DataMember(Order = 8)]
        public PerformanceKPIStatus Status { get; set; }
        [DataMember(Order = 10)]
        public Core.Motors.KpiType KpiType { get; set; }
        [DataMember(Order = 11)]
        public double Risk { get; set; }
    }
}
