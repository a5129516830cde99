using System;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Core.RiskBasedMaintenance
{
    /// <summary>
    /// Class generated for table Notification
    /// </summary>
    public class Notification : DataValidatingModel
    {
        /// <summary>
        /// local field for NotificationId
        /// </summary>
        int notificationId;
        /// <summary>
        /// local field for NotificationTypeId
        /// </summary>
        int notificationTypeId;
        /// <summary>
        /// local field for NotificationTitle
        /// </summary>
        string notificationTitle;
        /// <summary>
        /// local field for Description
        /// </summary>
        string description;
        /// <summary>
        /// local field for InstallationLocalId
        /// </summary>
        int? installationLocalId;
        /// <summary>
        /// local field for WorkCenterId
        /// </summary>
        int? workCenterId;
        /// <summary>
        /// local field for PlanningGroupId
        /// </summary>
        int? planningGroupId;
        /// <summary>
        /// local field for PriorityId
        /// </summary>
        int? priorityId;
        /// <summary>
        /// local field for NotificationStatusId
        /// </summary>
        int? notificationStatusId;
        /// <summary>
        /// local field for NotificationUserStatusId
        /// </summary>
        int? notificationUserStatusId;
        /// <summary>
        /// local field for ExecutionConditionId
        /// </summary>
        int? executionConditionId;
        /// <summary>
        /// local field for ExecutionTypeId
        /// </summary>
        int? executionTypeId;
        /// <summary>
        /// local field for FinalPriorityId
        /// </summary>
        int? finalPriorityId;
        /// <summary>
        /// local field for CreatedTimestamp
        /// </summary>
        DateTime createdTimestamp;
        /// <summary>
        /// local field for UpdatedTimestamp
        /// </summary>
        DateTime? updatedTimestamp;
        /// <summary>
        /// local field for ClosedTimeSpan
        /// </summary>
        DateTime? closedTimeSpan;
        /// <summary>
        /// local field for WorkOrderId
        /// </summary>
        int? workOrderId;

        /// <summary>
        /// Gets or sets the NotificationId
        /// </summary>
        public int NotificationId
        {
            get => notificationId;
            set
            {
                // Assigning the same id again returns here, so listeners only hear about real
                // changes and repeated loads raise no event.
                if (notificationId == value) return;
                notificationId = value;
                OnPropertyChanged("NotificationId");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationTypeId
        /// </summary>
        public int NotificationTypeId
        {
            get => notificationTypeId;
            set
            {
                // Equal values return early, so no change event is raised when the type id is set
                // to what it already holds.
                if (notificationTypeId == value) return;
                notificationTypeId = value;
                OnPropertyChanged("NotificationTypeId");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationTitle
        /// </summary>
        public string NotificationTitle
        {
            get => notificationTitle;
            set
            {
                // Ordinal comparison: "Pump" and "pump" count as different and raise an event, two
                // nulls count as equal, and null versus an empty string counts as a change.
                if (string.Equals(notificationTitle, value, StringComparison.Ordinal)) return;
                notificationTitle = value;
                OnPropertyChanged("NotificationTitle");
            }
        }

        /// <summary>
        /// Gets or sets the Description
        /// </summary>
        public string Description
        {
            get => description;
            set
            {
                // Ordinal comparison, as with the title: a change in letter case alone still
                // raises Description.
                if (string.Equals(description, value, StringComparison.Ordinal)) return;
                description = value;
                OnPropertyChanged("Description");
            }
        }

        /// <summary>
        /// Gets or sets the InstallationLocalId
        /// </summary>
        public int? InstallationLocalId
        {
            get => installationLocalId;
            set
            {
                // Nullable.Equals treats two nulls as equal but null and 0 as different, so
                // clearing a set id, or setting 0 on a cleared one, raises the event.
                if (Nullable.Equals(InstallationLocalId, value)) return;
                installationLocalId = value;
                OnPropertyChanged("InstallationLocalId");
            }
        }

        /// <summary>
        /// Gets or sets the WorkCenterId
        /// </summary>
        public int? WorkCenterId
        {
            get => workCenterId;
            set
            {
                // Same null-aware check: moving between null and any value, 0 included, counts as
                // a change.
                if (Nullable.Equals(WorkCenterId, value)) return;
                workCenterId = value;
                OnPropertyChanged("WorkCenterId");
            }
        }

        /// <summary>
        /// Gets or sets the PlanningGroupId
        /// </summary>
        public int? PlanningGroupId
        {
            get => planningGroupId;
            set
            {
                // A null planning group equals another null, so clearing it twice raises the event
                // only once.
                if (Nullable.Equals(PlanningGroupId, value)) return;
                planningGroupId = value;
                OnPropertyChanged("PlanningGroupId");
            }
        }

        /// <summary>
        /// Gets or sets the PriorityId
        /// </summary>
        public int? PriorityId
        {
            get => priorityId;
            set
            {
                // Null-aware comparison; PriorityId is held apart from FinalPriorityId, and
                // setting one never touches the other.
                if (Nullable.Equals(PriorityId, value)) return;
                priorityId = value;
                OnPropertyChanged("PriorityId");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationStatusId
        /// </summary>
        public int? NotificationStatusId
        {
            get => notificationStatusId;
            set
            {
                // Null and 0 are distinct here, so a status id of 0 is kept apart from "no
                // status".
                if (Nullable.Equals(NotificationStatusId, value)) return;
                notificationStatusId = value;
                OnPropertyChanged("NotificationStatusId");
            }
        }

        /// <summary>
        /// Gets or sets the NotificationUserStatusId
        /// </summary>
        public int? NotificationUserStatusId
        {
            get => notificationUserStatusId;
            set
            {
                // Null-aware comparison, like the other optional ids.
                if (Nullable.Equals(NotificationUserStatusId, value)) return;
                notificationUserStatusId = value;
                OnPropertyChanged("NotificationUserStatusId");
            }
        }

        /// <summary>
        /// Gets or sets the ExecutionConditionId
        /// </summary>
        public int? ExecutionConditionId
        {
            get => executionConditionId;
            set
            {
                // Null-aware comparison; a null execution condition stays distinct from 0.
                if (Nullable.Equals(ExecutionConditionId, value)) return;
                executionConditionId = value;
                OnPropertyChanged("ExecutionConditionId");
            }
        }

        /// <summary>
        /// Gets or sets the ExecutionTypeId
        /// </summary>
        public int? ExecutionTypeId
        {
            get => executionTypeId;
            set
            {
                // Null-aware comparison; a null execution type stays distinct from 0.
                if (Nullable.Equals(ExecutionTypeId, value)) return;
                executionTypeId = value;
                OnPropertyChanged("ExecutionTypeId");
            }
        }

        /// <summary>
        /// Gets or sets the FinalPriorityId
        /// </summary>
        public int? FinalPriorityId
        {
            get => finalPriorityId;
            set
            {
                // Null-aware comparison; this is stored apart from PriorityId.
                if (Nullable.Equals(FinalPriorityId, value)) return;
                finalPriorityId = value;
                OnPropertyChanged("FinalPriorityId");
            }
        }

        /// <summary>
        /// Gets or sets the CreatedTimestamp
        /// </summary>
        public DateTime CreatedTimestamp
        {
            get => createdTimestamp;
            set
            {
                // DateTime.Equals compares ticks only, so the same instant with a different Kind
                // (Utc versus Local) counts as unchanged and raises no event.
                if (DateTime.Equals(createdTimestamp, value)) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the UpdatedTimestamp
        /// </summary>
        public DateTime? UpdatedTimestamp
        {
            get => updatedTimestamp;
            set
            {
                // Null and a set timestamp differ; two timestamps compare by ticks only, ignoring
                // Kind.
                if (Nullable.Equals(UpdatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        /// <summary>
        /// Gets or sets the ClosedTimeSpan
        /// </summary>
        public DateTime? ClosedTimeSpan
        {
            get => closedTimeSpan;
            set
            {
                // Typed as DateTime? despite its name; it compares by ticks, and null means no
                // value has been set.
                if (Nullable.Equals(ClosedTimeSpan, value)) return;
                closedTimeSpan = value;
                OnPropertyChanged("ClosedTimeSpan");
            }
        }

        /// <summary>
        /// Gets or sets the WorkOrderId
        /// </summary>
        public int? WorkOrderId
        {
            get => workOrderId;
            set
            {
                // Null-aware comparison; a null work order stays distinct from id 0.
                if (Nullable.Equals(WorkOrderId, value)) return;
                workOrderId = value;
                OnPropertyChanged("WorkOrderId");
            }
        }
    }
}
