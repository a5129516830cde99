/*
 * Represents a preventive finding for the risk summary: measurement point and item, technique,
 * condition and diagnostic text, a related notification, creation time and age, and a numeric
 * priority.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemPreventive : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int Id { get; set; }
        [DataMember(Order = 3)]
        public string MeasurementPoint { get; set; }
        [DataMember(Order = 4)]
        public string MeasurementItem { get; set; }
        [DataMember(Order = 5)]
        public string Description { get; set; }
        [DataMember(Order = 6)]
        public string PreventiveTechnique { get; set; }
        [DataMember(Order = 7)]
        public string PreventiveCondition { get; set; }
        [DataMember(Order = 8)]
        public string PreventiveDiagnostic { get; set; }
        [DataMember(Order = 9)]
        public string Notification { get; set; }
        [DataMember(Order = 10)]
        public DateTime? CreatedTimestamp { get; set; }
        [DataMember(Order = 11)]
        public float? DaysAgo { get; set; }
        /// <summary>
        /// Priority is a double here, whereas ItemNotification stores its Priority as text, so the
        /// two values cannot be compared directly.
        /// </summary>
        [DataMember(Order = 12)]
        public double Priority { get; set; }
        /// <summary>
        /// Risk follows Priority in serialized order and is the value exposed through IRiskItem.
        /// </summary>
        [DataMember(Order = 13)]
        public double Risk { get; set; }
    }
}
