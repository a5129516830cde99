/*
 * Represents an inspection result for the risk summary: route group, route, checklist item and
 * chosen option, who edited it, when it happened and how long ago, plus RiskValue and the
 * IRiskItem Risk.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemInspection : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public string RouteGroup { get; set; }
        [DataMember(Order = 3)]
        public string Route { get; set; }
        [DataMember(Order = 4)]
        public string CheckListItem { get; set; }
        [DataMember(Order = 5)]
        public string CheckListOptionDetail { get; set; }
        [DataMember(Order = 6)]
        public int? EditedBy { get; set; }
        [DataMember(Order = 7)]
        public string Name { get; set; }
        [DataMember(Order = 8)]
        public DateTime? Timestamp { get; set; }
        /// <summary>
        /// DaysAgo is stored as supplied and is not computed from Timestamp here. Either may be
        /// null independently of the other.
        /// </summary>
        [DataMember(Order = 9)]
        public float? DaysAgo { get; set; }
        [DataMember(Order = 10)]
        public double RiskValue { get; set; }
        [DataMember(Order = 11)]
        public double Risk { get; set; }
    }
}
