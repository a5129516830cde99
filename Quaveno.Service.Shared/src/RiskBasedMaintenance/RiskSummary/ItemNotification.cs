/*
 * Carries one maintenance notification into the risk summary: its text, type and description,
 * system and user statuses, priority as text, creation time, days elapsed and remaining, linked
 * work order, and the IRiskItem Risk.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemNotification : IRiskItem
    {
        [DataMember(Order = 1)]
        public int InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int Id { get; set; }
        [DataMember(Order = 3)]
        public string Notification { get; set; }
        [DataMember(Order = 4)]
        public string NotificationType { get; set; }
        [DataMember(Order = 5)]
        public string NotificationDescription { get; set; }
        [DataMember(Order = 6)]
        public string NotificationStatus { get; set; }
        [DataMember(Order = 7)]
        public string NotificationUserStatus { get; set; }
        [DataMember(Order = 8)]
        public string Priority { get; set; }
        /// <summary>
        /// CreatedTimestamp is non-nullable here, while DaysAgo and DaysLeft may be null. Nothing
        /// in this class derives the day counts from the timestamp.
        /// </summary>
        [DataMember(Order = 9)]
        public DateTime CreatedTimestamp { get; set; }
        [DataMember(Order = 10)]
        public float? DaysAgo { get; set; }
        [DataMember(Order = 11)]
        public float? DaysLeft { get; set; }
        [DataMember(Order = 12)]
        public string WorkOrder { get; set; }
        [DataMember(Order = 13)]
        public double Risk { get; set; }
    }
}
