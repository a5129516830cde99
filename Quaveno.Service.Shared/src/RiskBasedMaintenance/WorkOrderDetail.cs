/*
 * Carries a flat view of one work order for data-contract transfer, using auto-properties with no
 * change tracking. Each member has an explicit Order from 1 to 21, so the serializer writes them
 * in that fixed sequence regardless of name.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.RiskBasedMaintenance {
  [DataContract]
  public class WorkOrderDetail {
    [DataMember(Order = 1)]
    public string InstallationLocal { get; set; }
    /// <summary>
    /// This is the only non-nullable timestamp here, so it reads DateTime.MinValue when not
    /// supplied.
    /// </summary>
    [DataMember(Order = 2)]
    public DateTime CreatedTimestamp { get; set; }
    [DataMember(Order = 3)]
    public DateTime? UpdatedTimestamp { get; set; }
    [DataMember(Order = 4)]
    public DateTime? StartTimestamp { get; set; }
    [DataMember(Order = 5)]
    public DateTime? FinishTimestamp { get; set; }
    [DataMember(Order = 6)]
    public string WorkOrderNumber { get; set; }
    [DataMember(Order = 7)]
    public string Description { get; set; }
    [DataMember(Order = 8)]
    public string WorkOrderType { get; set; }
    [DataMember(Order = 9)]
    public string WorkOrderStatus { get; set; }
    [DataMember(Order = 10)]
    public string WorkOrderUserStatus { get; set; }
    [DataMember(Order = 11)]
    public string PlanningGroup { get; set; }
    [DataMember(Order = 12)]
    public string WorkCenter { get; set; }
    [DataMember(Order = 13)]
    public string ExecutionCondition { get; set; }
    [DataMember(Order = 14)]
    public string Notification { get; set; }
    [DataMember(Order = 15)]
    public string Priority { get; set; }
    [DataMember(Order = 16)]
    public string FinalPriority { get; set; }
    [DataMember(Order = 17)]
    public string WorkOrderRevision { get; set; }
    [DataMember(Order = 18)]
    public string WorkOrderGartetix { get; set; }
    [DataMember(Order = 19)]
    public string SuperiorWorkOrder { get; set; }
    /// <summary>
    /// Both percentages are non-nullable doubles, so an unset one reads as 0 rather than null.
    /// Nothing here holds them to a range.
    /// </summary>
    [DataMember(Order = 20)]
    public double RiskPercentage { get; set; }
    [DataMember(Order = 21)]
    public double InitialRiskPercentage { get; set; }
  }
}
