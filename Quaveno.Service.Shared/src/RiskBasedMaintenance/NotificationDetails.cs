/*
 * Describes one notification as a plain data contract: identifying strings, status and priority
 * texts, three timestamps, a work order, current and initial risk percentages and a description.
 * The auto-properties raise no change notifications and carry no validation. Every member has an
 * explicit DataMember Order from 1 to 18, which fixes its position in serialized output.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    [DataContract]
    public class NotificationDetails
    {
        /// <summary>
        /// Each Order value sets where this member appears in serialized output, so a member added
        /// later takes the next free number to keep existing positions unchanged.
        /// </summary>
        [DataMember(Order = 1)]
        public string InstallationLocal { get; set; }
        [DataMember(Order = 2)]
        public string NotificationType { get; set; }
        [DataMember(Order=3)]
        public string NotificationNumber { get; set; }
        [DataMember(Order=4)]
        public string WorkCenter { get; set; }
        [DataMember(Order=5)]
        public string PlanningGroup { get; set; }
        [DataMember(Order=6)]
        public string Priority { get; set; }
        [DataMember(Order=7)]
        public string NotificationStatus { get; set; }
        [DataMember(Order=8)]
        public string NotificationUserStatus { get; set; }
        [DataMember(Order=9)]
        public string ExecutionCondition { get; set; }
        [DataMember(Order=10)]
        public string ExecutionType { get; set; }
        [DataMember(Order=11)]
        public string FinalPriority { get; set; }
        /// <summary>
        /// The timestamps are non-nullable, so an unset one, ClosedTimestamp included, holds
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataMember(Order=12)]
        public DateTime CreatedTimestamp { get; set; }
        [DataMember(Order=13)]
        public DateTime UpdatedTimestamp { get; set; }
        [DataMember(Order=14)]
        public DateTime ClosedTimestamp { get; set; }
        [DataMember(Order=15)]
        public string WorkOrder { get; set; }
        /// <summary>
        /// Plain doubles with no range check; nothing in this type keeps either percentage within 0
        /// to 100.
        /// </summary>
        [DataMember(Order=16)]
        public double RiskPercentage { get; set; }
        [DataMember(Order=17)]
        public double InitialRiskPercentage { get; set; }
        [DataMember(Order=18)]
        public string Description { get; set; }
    }
}
