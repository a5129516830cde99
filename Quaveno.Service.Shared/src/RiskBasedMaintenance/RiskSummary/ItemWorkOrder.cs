/*
 * Carries one work order's details for a risk summary as a data contract that implements
 * IRiskItem, with each member given an explicit serialization Order from 1 to 13.
 */
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemWorkOrder : IRiskItem
    {
        [DataMember(Order = 1)]
        public int InstallationLocalID { get; set; }

        [DataMember(Order = 2)]
        public int Id { get; set; }

        [DataMember(Order = 3)]
        public string WorkOrder { get; set; }

        [DataMember(Order = 4)]
        public string WorkOrderType { get; set; }

        [DataMember(Order = 5)]
        public string WorkOrderDescription { get; set; }

        [DataMember(Order = 6)]
        public string WorkOrderStatus { get; set; }

        [DataMember(Order = 7)]
        public string Priority { get; set; }

        [DataMember(Order = 8)]
        public string WorkOrderUserStatus { get; set; }

        [DataMember(Order = 9)]
        public DateTime CreatedTimestamp { get; set; }

        /// <summary>
        /// These three values are nullable, so a record can leave them unset, unlike the other
        /// numeric and timestamp members.
        /// </summary>
        [DataMember(Order = 10)]
        public float? DaysAgo { get; set; }
        [DataMember(Order = 11)]
        public float? DaysLeft { get; set; }

        [DataMember(Order = 12)]
        public float? TextMiningRisk { get; set; }

        /// <summary>
        /// Being a plain double, Risk is never null and defaults to zero when not assigned.
        /// </summary>
        [DataMember(Order = 13)]
        public double Risk { get; set; }
    }
}
