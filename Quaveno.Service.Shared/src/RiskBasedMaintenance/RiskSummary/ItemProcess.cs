/*
 * Carries one process-variable KPI row for the risk summary. It has the same members and
 * serialization orders as ItemAuxiliary, so the two serialize alike but remain distinct types.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemProcess : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int TagNameID { get; set; }
        [DataMember(Order = 3)]
        public string TagName { get; set; }
        [DataMember(Order = 4)]
        public string Description { get; set; }
        /// <summary>
        /// Non-nullable here, unlike ItemMotor.KPI, so every row carries a number.
        /// </summary>
        [DataMember(Order = 5)]
        public float KPI { get; set; }
        [DataMember(Order = 6)]
        public PerformanceKPIStatus Status { get; set; }
        [DataMember(Order = 7)]
        public DateTime? Timestamp { get; set; }
        /// <summary>
        /// RiskValue is a separate field from the IRiskItem Risk at order 10, and no code here
        /// derives one from the other.
        /// </summary>
        [DataMember(Order = 8)]
        public double RiskValue { get; set; }
        [DataMember(Order = 9)]
        public string InstallationLocalVariableType { get; set; }

        #region Implementation of IRiskItem

        [DataMember(Order = 10)]
        public double Risk { get; set; }

        #endregion
    }
}
