/*
 * Holds a work order as a change-notifying data object: WorkOrderListItem adds status,
 * notification and location fields to ItemInfo, and WorkOrder adds plant placement, people,
 * timestamps and four item counts. Each backed setter compares the new value with the stored one
 * and returns early if they are equal. Otherwise it stores the value and calls the inherited
 * OnPropertyChanged. The counts feed read-only properties for undefined items, completion ratio,
 * Ok and RiskStatus. These are recomputed on every read rather than stored, so each count setter
 * must raise every derived name that reads it. HasParent and HasPriority follow the same pattern
 * for the parent and priority fields.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Quaveno.Service.Shared.Common;
using Ralronix.Domain.Common;
using System.Linq;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Full work order view. Item counts drive derived progress and risk properties, and each count
    /// setter raises notifications for every derived property that reads it.
    /// </summary>
    public class WorkOrder : WorkOrderListItem
    {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string ProductionPlantID { get; set; }

        /// <summary>
        /// SectorID, AreaID and DisciplineID, like the other auto-properties down to Progress,
        /// store values without calling OnPropertyChanged. A bound view is therefore not told when
        /// they change; only the backed properties further down notify.
        /// </summary>
        [DataMember]
        public string SectorID { get; set; }

        [DataMember]
        public string AreaID { get; set; }

        [DataMember]
        public string DisciplineID { get; set; }

        [DataMember]
        public int? AssignedTo { get; set; }

        [DataMember]
        public int? ForeignID { get; set; }

        /// <summary>
        /// Unlike AssignedTo and ForeignID this is a plain int, so an order that never had it
        /// assigned reads 0 rather than null.
        /// </summary>
        [DataMember]
        public int RouteID { get; set; }

        /// <summary>
        /// Nothing in this class sets or reads IsDirty. It changes only when outside code assigns
        /// it, and assigning it raises no notification.
        /// </summary>
        [DataMember]
        public bool IsDirty { get; set; }

        /// <summary>
        /// Progress is stored apart from the count-derived PercentComplete. Changing a count does
        /// not touch it, and setting it raises no notification.
        /// </summary>
        [DataMember]
        public WorkflowProgress Progress { get; set; }

        /// <summary>
        /// Backing fields are hidden from the debugger's variable view, so inspecting an instance
        /// shows the notifying properties instead of a duplicate raw value for each.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int itemsCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int warningCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int alarmCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int okCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string type;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string planningGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string revision;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string gartetix;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> parentId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string parentStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string parentName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string notificationStatus;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string workCenter;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string executionCondition;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string risk;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string notification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string priority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string finalPriority;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> startTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> finishTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> createdBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string createdByName;
        /// <summary>
        /// Not nullable, unlike the other timestamps, so a new instance holds DateTime.MinValue
        /// until a value is assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.DateTime createdTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> updatedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string updatedByName;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<System.DateTime> updatedTimestamp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> number;

        /// <summary>
        /// Total number of items on the order, against which the three result counts are measured.
        /// No check keeps it at or above their sum; the derived getters clamp or cap instead.
        /// </summary>
        public int ItemsCount
        {
            get
            {
                return this.itemsCount;
            }
            set
            {
                // An equal value exits before any notification, so assigning the same count again
                // raises no events at all.
                if ((this.itemsCount == value))
                {
                    return;
                }
                this.itemsCount = value;
                // Derived properties are announced before the count's own name. Listeners that
                // read several values therefore see the new field already stored.
                this.OnPropertyChanged("UndefinedCount");
                this.OnPropertyChanged("PercentComplete");
                this.OnPropertyChanged("IsComplete");
                this.OnPropertyChanged("InProgress");
                // ItemsCount does not raise Ok, because Ok reads only the ok, warning and alarm
                // counts.
                this.OnPropertyChanged("RiskStatus");
                this.OnPropertyChanged("ItemsCount");
            }
        }

        /// <summary>
        /// Unlike ItemsCount, this also raises Ok, because Ok returns false as soon as warnings
        /// plus alarms exceed 0. Example: going from 0 to 1 warning with 3 ok and no alarm flips Ok
        /// from true to false and RiskStatus to Warning.
        /// </summary>
        public int WarningCount
        {
            get
            {
                return this.warningCount;
            }
            set
            {
                if ((this.warningCount == value))
                {
                    return;
                }
                this.warningCount = value;
                this.OnPropertyChanged("UndefinedCount");
                this.OnPropertyChanged("PercentComplete");
                this.OnPropertyChanged("IsComplete");
                this.OnPropertyChanged("InProgress");
                this.OnPropertyChanged("Ok");
                this.OnPropertyChanged("RiskStatus");
                this.OnPropertyChanged("WarningCount");
            }
        }

        /// <summary>
        /// Alarm outranks every other result in RiskStatus. With 1 alarm and 2 warnings RiskStatus
        /// reads Alarm, and setting alarms back to 0 makes it fall back to Warning.
        /// </summary>
        public int AlarmCount
        {
            get
            {
                return this.alarmCount;
            }
            set
            {
                if ((this.alarmCount == value))
                {
                    return;
                }
                this.alarmCount = value;
                this.OnPropertyChanged("UndefinedCount");
                this.OnPropertyChanged("PercentComplete");
                this.OnPropertyChanged("IsComplete");
                this.OnPropertyChanged("InProgress");
                this.OnPropertyChanged("Ok");
                this.OnPropertyChanged("RiskStatus");
                this.OnPropertyChanged("AlarmCount");
            }
        }

        /// <summary>
        /// Ok results feed the ratio and Ok. Once alarms and warnings are zero, RiskStatus also
        /// compares OkCount alone with ItemsCount.
        /// </summary>
        public int OkCount
        {
            get
            {
                return this.okCount;
            }
            set
            {
                if ((this.okCount == value))
                {
                    return;
                }
                this.okCount = value;
                this.OnPropertyChanged("UndefinedCount");
                this.OnPropertyChanged("PercentComplete");
                this.OnPropertyChanged("IsComplete");
                this.OnPropertyChanged("InProgress");
                this.OnPropertyChanged("Ok");
                this.OnPropertyChanged("RiskStatus");
                this.OnPropertyChanged("OkCount");
            }
        }

        /// <summary>
        /// Items not yet checked, clamped at 0. Example: 10 items with 6 ok, 1 warning and 1 alarm
        /// gives 2. Counts summing past ItemsCount give 0, not a negative number.
        /// </summary>
        [IgnoreDataMember]
        public float UndefinedCount
        {
            get
            {
                // The int sum can overflow only if the counts come near int.MaxValue.
                int c = (this.ItemsCount - (this.OkCount
                            + (this.AlarmCount + this.WarningCount)));
                // Math.Max on two ints returns an int that widens to float on return, so the value
                // is always a whole number even though the type is float.
                return Math.Max(c, 0);
            }
        }

        /// <summary>
        /// Fraction of items checked, from 0 to 1. Example: 8 of 10 checked gives 0.8. Zero items
        /// gives 0 instead of dividing by zero, and an over-count is capped at 1.
        /// </summary>
        [IgnoreDataMember]
        public float PercentComplete
        {
            // Example: 4 items with 1 ok and 1 alarm gives 2 / 4 = 0.5. With 5 items and 7
            // results, 7 / 5 = 1.4 is lowered to 1 by Math.Min.
            get
            {
                // Both operands are cast to float before dividing. Integer division would turn 3
                // of 4 into 0 instead of 0.75.
                var c = ((this.ItemsCount == 0) ? 0 : (((float)(this.OkCount
                            + (this.AlarmCount + this.WarningCount))) / ((float)(this.ItemsCount))));
                return Math.Min(c, 1);
            }
        }

        /// <summary>
        /// Because PercentComplete is capped at 1, a result sum at or above ItemsCount reads
        /// complete, including counts that overshoot.
        /// </summary>
        [IgnoreDataMember]
        public bool IsComplete
        {
            get
            {
                // Reads true only once the capped ratio reaches 1, so an order with zero items is
                // never complete.
                return (this.PercentComplete >= 1f);
            }
        }

        /// <summary>
        /// Example: 0 of 10 checked gives false, 1 of 10 gives true, and 10 of 10 still gives true.
        /// </summary>
        [IgnoreDataMember]
        public bool InProgress
        {
            get
            {
                // Also true when the order is complete, because it tests only for a ratio above 0.
                return (this.PercentComplete > 0f);
            }
        }

        /// <summary>
        /// True means every checked item is ok, false means at least one warning or alarm, and null
        /// means nothing has been checked.
        /// </summary>
        [IgnoreDataMember]
        public override Nullable<bool> Ok
        {
            // Unchecked items play no part here. 10 items with 2 ok and nothing else gives true,
            // while RiskStatus for the same counts gives Undefined.
            get
            {
                // Warnings and alarms are tested first, so 5 ok with 1 alarm still gives false.
                if (((this.AlarmCount + this.WarningCount) > 0))
                {
                    return false;
                }
                else
                {
                    if ((this.OkCount > 0))
                    {
                        return true;
                    }
                }
                // Reached when neither a warning, alarm nor ok result is counted, whatever
                // ItemsCount holds.
                return (bool?)null;
            }
        }

        /// <summary>
        /// Alarm outranks warning, and warning outranks the ok or undefined result.
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus RiskStatus
        {
            // Unlike Ok, the last branch compares OkCount with ItemsCount. Example: 10 items with
            // 7 ok and no problems gives Undefined, while 10 ok gives Ok.
            get
            {
                // An alarm wins even when OkCount already equals ItemsCount.
                if ((this.AlarmCount > 0))
                {
                    return RiskFactorStatus.Alarm;
                }
                else
                {
                    if ((this.WarningCount > 0))
                    {
                        return RiskFactorStatus.Warning;
                    }
                    else
                    {
                        // Zero items gives Ok, since 0 >= 0. Some items not yet checked gives
                        // Undefined.
                        return ((this.OkCount >= this.ItemsCount) ? RiskFactorStatus.Ok : RiskFactorStatus.Undefined);
                    }
                }
            }
        }

        /// <summary>
        /// String setters compare ordinally, so a change in letter case alone counts as a change
        /// and raises a notification. So does switching between null and an empty string.
        /// </summary>
        [DataMember()]
        public string Type
        {
            get
            {
                return this.type;
            }
            set
            {
                if ((string.Equals(this.type, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.type = value;
                this.OnPropertyChanged("Type");
            }
        }

        [DataMember()]
        public string UserStatus
        {
            get
            {
                return this.userStatus;
            }
            set
            {
                if ((string.Equals(this.userStatus, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.userStatus = value;
                this.OnPropertyChanged("UserStatus");
            }
        }

        [DataMember()]
        public string PlanningGroup
        {
            get
            {
                return this.planningGroup;
            }
            set
            {
                if ((string.Equals(this.planningGroup, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.planningGroup = value;
                this.OnPropertyChanged("PlanningGroup");
            }
        }

        [DataMember()]
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                if ((string.Equals(this.revision, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.revision = value;
                this.OnPropertyChanged("Revision");
            }
        }

        [DataMember()]
        public string Gartetix
        {
            get
            {
                return this.gartetix;
            }
            set
            {
                if ((string.Equals(this.gartetix, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.gartetix = value;
                this.OnPropertyChanged("Gartetix");
            }
        }

        /// <summary>
        /// Nullable values are compared with Equals, which treats two nulls as equal and null
        /// versus any number as different. Clearing an ID that is already null therefore raises
        /// nothing.
        /// </summary>
        [DataMember()]
        public Nullable<int> ParentID
        {
            get
            {
                return this.parentId;
            }
            set
            {
                // Reads through the ParentID getter, which returns the same field the setter
                // writes.
                if ((ParentID.Equals(value) == true))
                {
                    return;
                }
                this.parentId = value;
                // HasParent depends on ParentID and ParentName, so a change to either raises it.
                this.OnPropertyChanged("HasParent");
                this.OnPropertyChanged("ParentID");
            }
        }

        /// <summary>
        /// ParentStatus is not part of HasParent, so it raises only its own name.
        /// </summary>
        [DataMember()]
        public string ParentStatus
        {
            get
            {
                return this.parentStatus;
            }
            set
            {
                if ((string.Equals(this.parentStatus, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.parentStatus = value;
                this.OnPropertyChanged("ParentStatus");
            }
        }

        /// <summary>
        /// A whitespace-only name is still stored and announced, but HasParent treats it as no
        /// parent.
        /// </summary>
        [DataMember()]
        public string ParentName
        {
            get
            {
                return this.parentName;
            }
            set
            {
                if ((string.Equals(this.parentName, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.parentName = value;
                this.OnPropertyChanged("HasParent");
                this.OnPropertyChanged("ParentName");
            }
        }

        /// <summary>
        /// Independent of the inherited NotificationID and Notification; setting this one does not
        /// raise either of the others.
        /// </summary>
        [DataMember()]
        public string NotificationStatus
        {
            get
            {
                return this.notificationStatus;
            }
            set
            {
                if ((string.Equals(this.notificationStatus, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.notificationStatus = value;
                this.OnPropertyChanged("NotificationStatus");
            }
        }

        [DataMember()]
        public string WorkCenter
        {
            get
            {
                return this.workCenter;
            }
            set
            {
                if ((string.Equals(this.workCenter, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.workCenter = value;
                this.OnPropertyChanged("WorkCenter");
            }
        }

        [DataMember()]
        public string ExecutionCondition
        {
            get
            {
                return this.executionCondition;
            }
            set
            {
                if ((string.Equals(this.executionCondition, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.executionCondition = value;
                this.OnPropertyChanged("ExecutionCondition");
            }
        }

        /// <summary>
        /// A string stored as given. It is not computed from the counts and is separate from
        /// RiskStatus, so setting it does not raise RiskStatus.
        /// </summary>
        [DataMember()]
        public string Risk
        {
            get
            {
                return this.risk;
            }
            set
            {
                if ((string.Equals(this.risk, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.risk = value;
                this.OnPropertyChanged("Risk");
            }
        }

        [DataMember()]
        public string Notification
        {
            get
            {
                return this.notification;
            }
            set
            {
                if ((string.Equals(this.notification, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.notification = value;
                this.OnPropertyChanged("Notification");
            }
        }

        [DataMember()]
        public string Priority
        {
            get
            {
                return this.priority;
            }
            set
            {
                if ((string.Equals(this.priority, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.priority = value;
                // HasPriority reads both Priority and FinalPriority, so both setters raise it.
                this.OnPropertyChanged("HasPriority");
                this.OnPropertyChanged("Priority");
            }
        }

        /// <summary>
        /// Either priority alone is enough for HasPriority to read true, so clearing only one of
        /// them may leave HasPriority unchanged.
        /// </summary>
        [DataMember()]
        public string FinalPriority
        {
            get
            {
                return this.finalPriority;
            }
            set
            {
                if ((string.Equals(this.finalPriority, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.finalPriority = value;
                this.OnPropertyChanged("HasPriority");
                this.OnPropertyChanged("FinalPriority");
            }
        }

        /// <summary>
        /// Nullable DateTime equality compares ticks, as CreatedTimestamp does, so a value that
        /// differs only in Kind raises nothing.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> StartTimestamp
        {
            get
            {
                return this.startTimestamp;
            }
            set
            {
                if ((StartTimestamp.Equals(value) == true))
                {
                    return;
                }
                this.startTimestamp = value;
                this.OnPropertyChanged("StartTimestamp");
            }
        }

        /// <summary>
        /// Set independently of StartTimestamp; neither setter reads the other's value.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> FinishTimestamp
        {
            get
            {
                return this.finishTimestamp;
            }
            set
            {
                if ((FinishTimestamp.Equals(value) == true))
                {
                    return;
                }
                this.finishTimestamp = value;
                this.OnPropertyChanged("FinishTimestamp");
            }
        }

        /// <summary>
        /// The ID and CreatedByName are separate properties with separate notifications. Setting
        /// one does not update or clear the other.
        /// </summary>
        [DataMember()]
        public Nullable<int> CreatedBy
        {
            get
            {
                return this.createdBy;
            }
            set
            {
                if ((CreatedBy.Equals(value) == true))
                {
                    return;
                }
                this.createdBy = value;
                this.OnPropertyChanged("CreatedBy");
            }
        }

        [DataMember()]
        public string CreatedByName
        {
            get
            {
                return this.createdByName;
            }
            set
            {
                if ((string.Equals(this.createdByName, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.createdByName = value;
                this.OnPropertyChanged("CreatedByName");
            }
        }

        /// <summary>
        /// Being non-nullable, assigning default(DateTime) to a new instance matches the stored
        /// MinValue and raises nothing.
        /// </summary>
        [DataMember()]
        public System.DateTime CreatedTimestamp
        {
            get
            {
                return this.createdTimestamp;
            }
            set
            {
                // DateTime equality compares ticks only, so a change of Kind alone is ignored.
                if ((System.DateTime.Equals(this.createdTimestamp, value) == true))
                {
                    return;
                }
                this.createdTimestamp = value;
                this.OnPropertyChanged("CreatedTimestamp");
            }
        }

        /// <summary>
        /// Paired with UpdatedByName and UpdatedTimestamp only by convention; each of the three
        /// setters raises just its own name.
        /// </summary>
        [DataMember()]
        public Nullable<int> UpdatedBy
        {
            get
            {
                return this.updatedBy;
            }
            set
            {
                if ((UpdatedBy.Equals(value) == true))
                {
                    return;
                }
                this.updatedBy = value;
                this.OnPropertyChanged("UpdatedBy");
            }
        }

        [DataMember()]
        public string UpdatedByName
        {
            get
            {
                return this.updatedByName;
            }
            set
            {
                if ((string.Equals(this.updatedByName, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.updatedByName = value;
                this.OnPropertyChanged("UpdatedByName");
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> UpdatedTimestamp
        {
            get
            {
                return this.updatedTimestamp;
            }
            set
            {
                if ((UpdatedTimestamp.Equals(value) == true))
                {
                    return;
                }
                this.updatedTimestamp = value;
                this.OnPropertyChanged("UpdatedTimestamp");
            }
        }

        /// <summary>
        /// Nullable like ParentID: changing from a number to null raises Number, while null to null
        /// does not.
        /// </summary>
        [DataMember()]
        public Nullable<int> Number
        {
            get
            {
                return this.number;
            }
            set
            {
                if ((Number.Equals(value) == true))
                {
                    return;
                }
                this.number = value;
                this.OnPropertyChanged("Number");
            }
        }

        /// <summary>
        /// Requires both an ID and a non-blank name. An ID with an empty or whitespace name counts
        /// as having no parent.
        /// </summary>
        [IgnoreDataMember()]
        public bool HasParent
        {
            // Example: ParentID 5 with ParentName "Pump" gives true. ParentID 5 with "  ", or
            // ParentID null with "Pump", gives false.
            get
            {
                return (this.ParentID.HasValue &&
                            (string.IsNullOrWhiteSpace(this.ParentName) == false));
            }
        }

        [IgnoreDataMember()]
        public bool HasPriority
        {
            // Example: Priority null and FinalPriority "2" concatenate to "2", giving true. Both
            // null give "", giving false, and " " with null gives " ", also false.
            get
            {
                // Concatenating the two strings treats null as empty. The result is true if either
                // value has a non-whitespace character.
                return (string.IsNullOrWhiteSpace((this.FinalPriority + this.Priority)) == false);
            }
        }
    }

    /// <summary>
    /// Summary fields shown in work order lists. WorkOrder adds detail and progress on top of them.
    /// </summary>
    public class WorkOrderListItem : ItemInfo
    {
        /// <summary>
        /// Backing fields are hidden from the debugger as in WorkOrder, so the notifying properties
        /// are what an inspector shows.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string status;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<int> notificationId;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocal;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string installationLocalDescription;

        /// <summary>
        /// Compared ordinally like WorkOrder's strings. No derived property in either class reads
        /// Status, so the setter raises only its own name.
        /// </summary>
        [DataMember()]
        public string Status
        {
            get
            {
                return this.status;
            }
            set
            {
                if ((string.Equals(this.status, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.status = value;
                this.OnPropertyChanged("Status");
            }
        }

        /// <summary>
        /// Nullable Equals treats null and null as equal, so assigning null to an unset ID raises
        /// no notification.
        /// </summary>
        [DataMember()]
        public Nullable<int> NotificationID
        {
            get
            {
                return this.notificationId;
            }
            set
            {
                if ((NotificationID.Equals(value) == true))
                {
                    return;
                }
                this.notificationId = value;
                this.OnPropertyChanged("NotificationID");
            }
        }

        [DataMember()]
        public string InstallationLocal
        {
            get
            {
                return this.installationLocal;
            }
            set
            {
                if ((string.Equals(this.installationLocal, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.installationLocal = value;
                this.OnPropertyChanged("InstallationLocal");
            }
        }

        /// <summary>
        /// Stored apart from InstallationLocal; neither setter updates or clears the other, so the
        /// two can disagree.
        /// </summary>
        [DataMember()]
        public string InstallationLocalDescription
        {
            get
            {
                return this.installationLocalDescription;
            }
            set
            {
                if ((string.Equals(this.installationLocalDescription, value, System.StringComparison.Ordinal) == true))
                {
                    return;
                }
                this.installationLocalDescription = value;
                this.OnPropertyChanged("InstallationLocalDescription");
            }
        }
    }
}
