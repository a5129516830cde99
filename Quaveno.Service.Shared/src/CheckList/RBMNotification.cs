/*
 * Extends the list-item view of a notification with plant and area codes, workflow progress,
 * lifecycle timestamps, planning fields and four counters of checked items. The counters feed
 * computed properties that are never serialized and are recalculated on each read: undefined
 * count, percent complete, the completion flags, Ok and a risk status. The computed properties
 * have no setters. Each counter and text setter therefore raises change notifications for every
 * derived property it affects as well as for itself, and raises none when the value is unchanged.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList                    
{
    public class RBMNotification : RBMNotificationListItem
    {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string ProductionPlantCode { get; set; }

        [DataMember]
        public string OperationalAreaId { get; set; }

        [DataMember]
        public int? ForeignID { get; set; }

        [DataMember]
        public bool IsDirty { get; set; }

        [DataMember]
        public WorkflowProgress Progress { get; set; }

        #region Custom Properties

        private int itemsCount;
        [DataMember]
        public int ItemsCount
        {
            get { return itemsCount; }
            set
            {
                if (itemsCount == value) return;
                itemsCount = value;
                // Ok is not raised here because it depends only on the ok, warning and alarm
                // counts, not on the total. Any new derived property that reads ItemsCount must be
                // added to this list.
                OnPropertyChanged("UndefinedCount");
                OnPropertyChanged("PercentComplete");
                OnPropertyChanged("IsComplete");
                OnPropertyChanged("InProgress");
                OnPropertyChanged("RiskStatus");
                OnPropertyChanged("ItemsCount");
            }
        }

        private int warningCount;
        [DataMember]
        public int WarningCount
        {
            get { return warningCount; }
            set
            {
                if (warningCount == value) return;
                warningCount = value;
                // The warning, alarm and ok setters raise the same derived names, Ok included, so
                // a view bound to any of them refreshes after any counter change.
                OnPropertyChanged("UndefinedCount");
                OnPropertyChanged("PercentComplete");
                OnPropertyChanged("IsComplete");
                OnPropertyChanged("InProgress");
                OnPropertyChanged("Ok");
                OnPropertyChanged("RiskStatus");
                OnPropertyChanged("WarningCount");
            }
        }

        private int alarmCount;
        [DataMember]
        public int AlarmCount
        {
            get { return alarmCount; }
            set
            {
                if (alarmCount == value) return;
                alarmCount = value;
                OnPropertyChanged("UndefinedCount");
                OnPropertyChanged("PercentComplete");
                OnPropertyChanged("IsComplete");
                OnPropertyChanged("InProgress");
                OnPropertyChanged("Ok");
                OnPropertyChanged("RiskStatus");
                OnPropertyChanged("AlarmCount");
            }
        }

        private int okCount;
        [DataMember]
        public int OkCount
        {
            get { return okCount; }
            set
            {
                if (okCount == value) return;
                okCount = value;
                OnPropertyChanged("UndefinedCount");
                OnPropertyChanged("PercentComplete");
                OnPropertyChanged("IsComplete");
                OnPropertyChanged("InProgress");
                OnPropertyChanged("Ok");
                OnPropertyChanged("RiskStatus");
                OnPropertyChanged("OkCount");
            }
        }

        [IgnoreDataMember]
        public float UndefinedCount
        {
            get
            {
                // Counts items with no answer yet. With 10 items, 3 ok, 1 alarm and 2 warnings
                // this gives 10 - 6 = 4. If the answered counts add up to more than the total, the
                // negative result is clamped to 0, and the int result is widened to float.
                int undefinedCount = ItemsCount - (OkCount + AlarmCount + WarningCount);
                return Math.Max(undefinedCount, 0);
            }
        }

        [IgnoreDataMember]
        public float PercentComplete
        {
            get
            {
                // The float cast avoids integer division: 6 answered of 10 gives 0.6, where int
                // arithmetic would give 0. Zero items yields 0 instead of dividing by zero, and
                // Math.Min caps overcounts, so 12 of 10 reports 1.
                float percentComplete = ItemsCount == 0 ? 0 : ((OkCount + AlarmCount + WarningCount) / (float)ItemsCount);
                return Math.Min(percentComplete, 1);
            }
        }

        [IgnoreDataMember]
        public bool IsComplete { get { return (PercentComplete >= 1); } }

        /// <summary>
        /// A complete notification is also InProgress, since a PercentComplete of 1 is greater than
        /// 0. Callers who want strictly partial work must also check IsComplete.
        /// </summary>
        [IgnoreDataMember]
        public bool InProgress { get { return (PercentComplete > 0); } }

        [IgnoreDataMember]
        public override bool? Ok
        {
            get
            {
                // Any warning or alarm makes the result false even when ok answers exist. Null
                // means no item has been answered yet.
                if (AlarmCount + WarningCount > 0)
                    return false;
                if (OkCount > 0)
                    return true;
                return null;
            }
        }

        [IgnoreDataMember]
        public RiskFactorStatus RiskStatus
        {
            get
            {
                // Checks run from worst to best, so one alarm outweighs any number of warnings. Ok
                // needs OkCount to reach ItemsCount: with 10 items, 7 ok and nothing else the
                // status stays Undefined, while with zero items and no counts it is Ok.
                if (AlarmCount > 0)
                    return RiskFactorStatus.Alarm;
                if (WarningCount > 0)
                    return RiskFactorStatus.Warning;
                if (OkCount >= ItemsCount)
                    return RiskFactorStatus.Ok;
                return RiskFactorStatus.Undefined;
            }
        }

        private string userStatus;
        [DataMember]
        public string UserStatus
        {
            get { return userStatus; }
            set
            {
                // Ordinal comparison means a change of letter case counts as a new value and
                // raises the notification, while two nulls count as equal.
                if (string.Equals(userStatus, value, StringComparison.Ordinal)) return;
                userStatus = value;
                OnPropertyChanged("UserStatus");
            }
        }

        private DateTime? closedTimestamp;
        [DataMember]
        public DateTime? ClosedTimestamp
        {
            get { return closedTimestamp; }
            set
            {
                if (closedTimestamp == value) return;
                closedTimestamp = value;
                OnPropertyChanged("ClosedTimestamp");
            }
        }

        private DateTime createdTimestamp;
        [DataMember]
        public DateTime CreatedTimestamp
        {
            get { return createdTimestamp; }
            set
            {
                if (createdTimestamp == value) return;
                createdTimestamp = value;
                OnPropertyChanged("CreatedTimestamp");
            }
        }

        private DateTime? updatedTimestamp;
        [DataMember]
        public DateTime? UpdatedTimestamp
        {
            get { return updatedTimestamp; }
            set
            {
                // Equals on the two nullable values gives the same result as the == used by
                // ClosedTimestamp, and two nulls count as equal.
                if (Equals(updatedTimestamp, value)) return;
                updatedTimestamp = value;
                OnPropertyChanged("UpdatedTimestamp");
            }
        }

        private string workCenter;
        [DataMember]
        public string WorkCenter
        {
            get { return workCenter; }
            set
            {
                if (string.Equals(workCenter, value, StringComparison.Ordinal)) return;
                workCenter = value;
                OnPropertyChanged("WorkCenter");
            }
        }

        private string planningGroup;
        [DataMember]
        public string PlanningGroup
        {
            get { return planningGroup; }
            set
            {
                if (string.Equals(planningGroup, value, StringComparison.Ordinal)) return;
                planningGroup = value;
                OnPropertyChanged("PlanningGroup");
            }
        }

        private string finalPriority;
        [DataMember]
        public string FinalPriority
        {
            get { return finalPriority; }
            set
            {
                if (string.Equals(finalPriority, value, StringComparison.Ordinal)) return;
                finalPriority = value;
                // HasPriority reads both FinalPriority and Priority, so either setter raises it
                // before raising its own name.
                OnPropertyChanged("HasPriority");
                OnPropertyChanged("FinalPriority");
            }
        }

        private string priority;
        [DataMember]
        public string Priority
        {
            get { return priority; }
            set
            {
                if (string.Equals(priority, value, StringComparison.Ordinal)) return;
                priority = value;
                OnPropertyChanged("HasPriority");
                OnPropertyChanged("Priority");
            }
        }

        private string executionCondition;
        [DataMember]
        public string ExecutionCondition
        {
            get { return executionCondition; }
            set
            {
                if (string.Equals(executionCondition, value, StringComparison.Ordinal)) return;
                executionCondition = value;
                OnPropertyChanged("HasExecution");
                OnPropertyChanged("ExecutionCondition");
            }
        }

        private string executionType;
        [DataMember]
        public string ExecutionType
        {
            get { return executionType; }
            set
            {
                if (string.Equals(executionType, value, StringComparison.Ordinal)) return;
                executionType = value;
                OnPropertyChanged("HasExecution");
                OnPropertyChanged("ExecutionType");
            }
        }

        [IgnoreDataMember]
        public bool HasExecution
        {
            // Concatenating first makes the flag true when either text has a non-blank character.
            // Null plus null gives an empty string, so two nulls or two blanks give false, and
            // HasPriority below follows the same rule.
            get { return !string.IsNullOrWhiteSpace(ExecutionCondition + ExecutionType); }
        }

        [IgnoreDataMember]
        public bool HasPriority
        {
            get { return !string.IsNullOrWhiteSpace(FinalPriority + Priority); }
        }

        #endregion
    }
}
