/*
 * Flattens groups of notifications, each group belonging to one installation local, into one row
 * per notification. Each row carries both the notification's own fields and its group's dimension
 * values. The static ToNotificationWithDimensions does the flattening and builds the descriptive
 * dimension strings; the other members are plain settable properties. Members marked DataMember
 * are serialized in their Order values, while the computed properties and Count are not
 * serialized. Risk and InitialRisk turn the stored percentages into text on every read through the
 * ToNumericRisk and GetDescription extensions, so they follow later changes to the percentages.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Extensions;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    /// <summary>
    /// Represents all information about a notification together with its dimensions
    /// </summary>
    [DataContract]
    public class NotificationWithDimensions
    {
        #region public properties

        /// <summary>
        /// Order fixes the serialized members in the listed sequence, instead of the alphabetical
        /// order that DataContractSerializer otherwise uses.
        /// </summary>
        [DataMember(Order = 1)]
        public string NotificationType { get; set; }

        [DataMember(Order = 2)]
        public string NotificationNumber { get; set; }

        [DataMember(Order = 3)]
        public string Description { get; set; }

        [DataMember(Order = 4)]
        public string InstallationLocal { get; set; }

        [DataMember(Order = 5)]
        public string InstallationLocalDescription { get; set; }

        [DataMember(Order = 6)]
        public string WorkCenter { get; set; }

        [DataMember(Order = 7)]
        public string PlanningGroup { get; set; }

        [DataMember(Order = 8)]
        public string Priority { get; set; }

        [DataMember(Order = 9)]
        public string NotificationStatus { get; set; }

        [DataMember(Order = 10)]
        public string NotificationUserStatus { get; set; }

        [DataMember(Order = 11)]
        public string ExecutionCondition { get; set; }

        [DataMember(Order = 12)]
        public string ExecutionType { get; set; }

        [DataMember(Order = 13)]
        public string FinalPriority { get; set; }

        /// <summary>
        /// CreatedTimestamp, UpdatedTimestamp and ClosedTimestamp are non-nullable, so a row that
        /// never has them assigned holds DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 14)]
        public DateTime CreatedTimestamp { get; set; }

        [DataMember(Order = 15)]
        public DateTime UpdatedTimestamp { get; set; }

        [DataMember(Order = 16)]
        public DateTime ClosedTimestamp { get; set; }

        [DataMember(Order = 17)]
        public string ObjectType { get; set; }

        [DataMember(Order = 18)]
        public string Location { get; set; }

        [DataMember(Order = 19)]
        public string OperationalArea { get; set; }

        [DataMember(Order = 20)]
        public string Criticality { get; set; }

        [DataMember(Order = 21)]
        public string Catalog { get; set; }

        [DataMember(Order = 22)]
        public string Category { get; set; }

        [DataMember(Order = 23)]
        public string WorkOrder { get; set; }

        [DataMember(Order = 24)]
        public double RiskPercentage { get; set; }

        [DataMember(Order = 25)]
        public double InitialRiskPercentage { get; set; }

        /// <summary>
        /// Interpolation turns null into empty text, so "A-100" with "Pump" gives "A-100 (Pump)",
        /// and a null description gives "A-100 ()".
        /// </summary>
        public string InstallationLocalAndDescription => $"{InstallationLocal} ({InstallationLocalDescription})";

        public string Risk
        {
            get
            {
                // The value is recomputed from RiskPercentage on each read, and nothing is cached.
                var numericRisk = RiskPercentage.ToNumericRisk();
                return numericRisk.GetDescription();
            }
        }

        public string InitialRisk
        {
            get
            {
                var numericRisk = InitialRiskPercentage.ToNumericRisk();
                return numericRisk.GetDescription();
            }
        }

        /// <summary>
        /// Count starts at 1 on each new instance, and ToNotificationWithDimensions leaves it at 1,
        /// so every flattened row counts once.
        /// </summary>
        public int Count { get; set; } = 1;

        #endregion

        #region Extensions

        /// <summary>
        /// Nothing is deduplicated or filtered: two groups holding 3 and 0 notifications give 3
        /// rows, in group order and then notification order. A null argument, or a group whose
        /// Notifications is null, makes the LINQ calls throw ArgumentNullException.
        /// </summary>
        public static IList<NotificationWithDimensions> ToNotificationWithDimensions(
            IList<NotificationsByInstallationLocal> notificationsByInstallationLocals)
        {
            // Each dimension except Criticality is joined as "code - description", so "C1" with
            // "Valves" gives "C1 - Valves" and two nulls give " - ", while Criticality is copied
            // as it is. ToList runs the query at once, so later edits to the input lists do not
            // change the returned list.
            return notificationsByInstallationLocals.SelectMany(installationLocal => installationLocal.Notifications
                    .Select(item => new NotificationWithDimensions
                    {
                        InstallationLocal = installationLocal.InstallationLocal,
                        InstallationLocalDescription = installationLocal.InstallationLocalDescription,
                        Catalog = $"{installationLocal.Catalog} - {installationLocal.CatalogDescription}",
                        Category = $"{installationLocal.Category} - {installationLocal.CategoryDescription}",
                        ObjectType = $"{installationLocal.ObjectType} - {installationLocal.ObjectTypeDescription}",
                        Location = $"{installationLocal.Location} - {installationLocal.LocationDescription}",
                        OperationalArea =
                            $"{installationLocal.OperationalArea} - {installationLocal.OperationalAreaDescription}",
                        Criticality = installationLocal.Criticality,
                        ExecutionCondition = item.ExecutionCondition,
                        Description = item.Description,
                        ExecutionType = item.ExecutionType,
                        NotificationNumber = item.NotificationNumber,
                        NotificationStatus = item.NotificationStatus,
                        NotificationType = item.NotificationType,
                        NotificationUserStatus = item.NotificationUserStatus,
                        PlanningGroup = item.PlanningGroup,
                        WorkCenter = item.WorkCenter,
                        WorkOrder = item.WorkOrder,
                        Priority = item.Priority,
                        FinalPriority = item.FinalPriority,
                        InitialRiskPercentage = item.InitialRiskPercentage,
                        RiskPercentage = item.RiskPercentage,
                        CreatedTimestamp = item.CreatedTimestamp,
                        UpdatedTimestamp = item.UpdatedTimestamp,
                        ClosedTimestamp = item.ClosedTimestamp
                    })).ToList();
        }

        #endregion
    }
}
