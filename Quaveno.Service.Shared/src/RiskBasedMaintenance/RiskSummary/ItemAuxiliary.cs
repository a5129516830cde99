/*
 * Carries one auxiliary risk-summary row as a data contract: a tag's ID, name and description, its
 * KPI value and status, a timestamp, and two numbers, RiskValue and Risk. Of these, only Risk is
 * the IRiskItem member.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemAuxiliary : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int TagNameID { get; set; }
        [DataMember(Order = 3)]
        public string TagName { get; set; }
        [DataMember(Order = 4)]
        public string Description { get; set; }
        [DataMember(Order = 5)]
        public float KPI { get; set; }
        [DataMember(Order = 6)]
        public PerformanceKPIStatus Status { get; set; }
        [DataMember(Order = 7)]
        public DateTime? Timestamp { get; set; }
        [DataMember(Order = 8)]
        public double RiskValue { get; set; }
        [DataMember(Order = 9)]
        public string InstallationLocalVariableType { get; set; }

        #region Implementation of IRiskItem

        /// <summary>
        /// Risk is the only member grouped under IRiskItem. RiskValue above is a separate
        /// serialized field, and nothing here links the two.
        /// </summary>
        [DataMember(Order = 10)]
        public double Risk { get; set; }

        #endregion
    }
}
