/*
 * Holds the per-equipment outcome of a route checklist as a bindable, serializable record.
 * Data-contract properties carry identifiers, names, timestamps and result counts, while ignored
 * properties derive status, progress and completion from those counts. Each setter compares the
 * incoming value with the stored one and returns early when they are equal. Otherwise it stores
 * the value and raises OnPropertyChanged for its own name and for every derived property that
 * reads it. Derived values are computed on every get and never cached, so these notifications are
 * the only thing that keeps bound views current. The installation name has no field here and is
 * kept in the inherited Name.
 */
using System;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// Extends ItemInfo, whose Name, ID, Description, EditedTimestamp, OnPropertyChanged and
    /// overridable Ok are used here. Under DataContract only members marked DataMember are
    /// serialized, so CanWorkOn, the obsolete string timestamp and the IgnoreDataMember values are
    /// recomputed from the stored fields after deserialization.
    /// </summary>
    [DataContract]
    public class RouteEquipmentFeedback : ItemInfo
    {
        /// <summary>
        /// Backing fields are hidden from the debugger, so only the notifying properties show when
        /// an instance is inspected.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mRouteFeedbackID;

        [DataMember]
        public int RouteFeedbackID
        {
            get => mRouteFeedbackID;
            set
            {
                // Returning early on an equal value means repeated assignments raise no
                // PropertyChanged. Every setter in the class follows this order: guard, then
                // store, then notify.
                if (mRouteFeedbackID == value)
                    return;
                mRouteFeedbackID = value;
                OnPropertyChanged(nameof(RouteFeedbackID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mInstallationLocalID;

        [DataMember]
        public int InstallationLocalID
        {
            get => mInstallationLocalID;
            set
            {
                if (mInstallationLocalID == value)
                    return;
                mInstallationLocalID = value;
                OnPropertyChanged(nameof(InstallationLocalID));
            }
        }

        /// <summary>
        /// Reads and writes the inherited Name, so setting either one changes both. The guard
        /// compares against the current Name with ordinal, case-sensitive equality, so a change in
        /// letter case alone still counts as a change.
        /// </summary>
        [DataMember]
        public string InstallationLocal
        {
            get => Name;
            set
            {
                if (string.Equals(InstallationLocal, value, StringComparison.Ordinal))
                    return;
                Name = value;
                OnPropertyChanged(nameof(InstallationLocal));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mCheckListItemsCount;

        /// <summary>
        /// Total number of checklist items. It is the denominator of both percentages and the upper
        /// bound for UndefinedCount, so the setter announces every property that reads it before
        /// announcing its own name. A new derived property that uses this count must have its name
        /// added here, or bound views keep showing the stale value.
        /// </summary>
        [DataMember]
        public int CheckListItemsCount
        {
            get => mCheckListItemsCount;
            set
            {
                if (mCheckListItemsCount == value)
                    return;
                mCheckListItemsCount = value;
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentFeedbackControlComplete));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(CheckListItemsCount));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mWarningCount;

        /// <summary>
        /// The warning, alarm and ok counts each feed UndefinedCount, PercentComplete, IsComplete,
        /// InProgress, Ok and both status values, so all three setters raise the same set. They do
        /// not raise IsEmpty or PercentFeedbackControlComplete, which read only the item count and
        /// StatusCheckedCount.
        /// </summary>
        [DataMember]
        public int WarningCount
        {
            get => mWarningCount;
            set
            {
                if (mWarningCount == value)
                    return;
                mWarningCount = value;
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(WarningCount));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mAlarmCount;

        [DataMember]
        public int AlarmCount
        {
            get => mAlarmCount;
            set
            {
                if (mAlarmCount == value)
                    return;
                mAlarmCount = value;
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(AlarmCount));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mOkCount;

        [DataMember]
        public int OkCount
        {
            get => mOkCount;
            set
            {
                if (mOkCount == value)
                    return;
                mOkCount = value;
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(OkCount));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? mStatusCheckedCount;

        /// <summary>
        /// PercentFeedbackControlComplete treats null as 0. The guard uses Nullable.Equals, so a
        /// change from null to 0 still raises notifications even though the percentage does not
        /// change.
        /// </summary>
        [DataMember]
        public int? StatusCheckedCount
        {
            get => mStatusCheckedCount;
            set
            {
                if (Nullable.Equals(StatusCheckedCount, value))
                    return;
                mStatusCheckedCount = value;
                OnPropertyChanged(nameof(PercentFeedbackControlComplete));
                OnPropertyChanged(nameof(StatusCheckedCount));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mGroup;

        [DataMember]
        public string Group
        {
            get => mGroup;
            set
            {
                if (string.Equals(mGroup, value, StringComparison.Ordinal))
                    return;
                mGroup = value;
                OnPropertyChanged(nameof(Group));
            }
        }

        /// <summary>
        /// Compares both bounds against the local clock. When RouteFeedbackEndTimestamp is null,
        /// the lifted comparison yields false, so a feedback with no end time is never workable.
        /// Notifications for this value fire only when a timestamp setter runs, not when the clock
        /// passes a bound, so views see the window open or close only when they re-read it.
        /// </summary>
        public bool CanWorkOn => RouteFeedbackStartTimestamp <= DateTime.Now &&
            RouteFeedbackEndTimestamp >= DateTime.Now;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mRoute;

        [DataMember]
        public string Route
        {
            get => mRoute;
            set
            {
                if (string.Equals(mRoute, value, StringComparison.Ordinal))
                    return;
                mRoute = value;
                OnPropertyChanged(nameof(Route));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mRouteID;

        [DataMember]
        public int RouteID
        {
            get => mRouteID;
            set
            {
                if (mRouteID == value)
                    return;
                mRouteID = value;
                OnPropertyChanged(nameof(RouteID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mChecklist;

        [DataMember]
        public string Checklist
        {
            get => mChecklist;
            set
            {
                if (string.Equals(mChecklist, value, StringComparison.Ordinal))
                    return;
                mChecklist = value;
                OnPropertyChanged(nameof(Checklist));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mChecklistId;

        [DataMember]
        public int ChecklistId
        {
            get => mChecklistId;
            set
            {
                if (mChecklistId == value)
                    return;
                mChecklistId = value;
                OnPropertyChanged(nameof(ChecklistId));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mHasJustificative;

        [DataMember]
        public bool HasJustificative
        {
            get => mHasJustificative;
            set
            {
                if (mHasJustificative == value)
                    return;
                mHasJustificative = value;
                OnPropertyChanged(nameof(HasJustificative));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mAllowFeedbackUserInterface;

        [DataMember]
        public bool AllowFeedbackUserInterface
        {
            get => mAllowFeedbackUserInterface;
            set
            {
                if (mAllowFeedbackUserInterface == value)
                    return;
                mAllowFeedbackUserInterface = value;
                OnPropertyChanged(nameof(AllowFeedbackUserInterface));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mAllowChangeTimestamp;

        [DataMember]
        public bool AllowChangeTimestamp
        {
            get => mAllowChangeTimestamp;
            set
            {
                if (mAllowChangeTimestamp == value)
                    return;
                mAllowChangeTimestamp = value;
                OnPropertyChanged(nameof(AllowChangeTimestamp));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short mOrder;

        [DataMember]
        public short Order
        {
            get => mOrder;
            set
            {
                if (mOrder == value)
                    return;
                mOrder = value;
                OnPropertyChanged(nameof(Order));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mLocationID;

        [DataMember]
        public int LocationID
        {
            get => mLocationID;
            set
            {
                if (mLocationID == value)
                    return;
                mLocationID = value;
                OnPropertyChanged(nameof(LocationID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mLocation;

        [DataMember]
        public string Location
        {
            get => mLocation;
            set
            {
                if (string.Equals(mLocation, value, StringComparison.Ordinal))
                    return;
                mLocation = value;
                OnPropertyChanged(nameof(Location));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mOperationalAreaID;

        [DataMember]
        public int OperationalAreaID
        {
            get => mOperationalAreaID;
            set
            {
                if (mOperationalAreaID == value)
                    return;
                mOperationalAreaID = value;
                OnPropertyChanged(nameof(OperationalAreaID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mOperationalArea;

        [DataMember]
        public string OperationalArea
        {
            get => mOperationalArea;
            set
            {
                if (string.Equals(mOperationalArea, value, StringComparison.Ordinal))
                    return;
                mOperationalArea = value;
                OnPropertyChanged(nameof(OperationalArea));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mObjectTypeID;

        [DataMember]
        public int ObjectTypeID
        {
            get => mObjectTypeID;
            set
            {
                if (mObjectTypeID == value)
                    return;
                mObjectTypeID = value;
                OnPropertyChanged(nameof(ObjectTypeID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mObjectType;

        [DataMember]
        public string ObjectType
        {
            get => mObjectType;
            set
            {
                if (string.Equals(mObjectType, value, StringComparison.Ordinal))
                    return;
                mObjectType = value;
                OnPropertyChanged(nameof(ObjectType));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mHierarchicalStructureID;

        [DataMember]
        public int HierarchicalStructureID
        {
            get => mHierarchicalStructureID;
            set
            {
                if (mHierarchicalStructureID == value)
                    return;
                mHierarchicalStructureID = value;
                OnPropertyChanged(nameof(HierarchicalStructureID));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mSuperiorInstallationLocalID;

        [DataMember]
        public int SuperiorInstallationLocalID
        {
            get => mSuperiorInstallationLocalID;
            set
            {
                if (mSuperiorInstallationLocalID == value)
                    return;
                mSuperiorInstallationLocalID = value;
                OnPropertyChanged(nameof(SuperiorInstallationLocalID));
            }
        }

        /// <summary>
        /// True for a zero count, and also for a negative one. Status and ItemsStatus check this
        /// first and report Undefined when it holds.
        /// </summary>
        [IgnoreDataMember]
        public bool IsEmpty => CheckListItemsCount < 1;

        [IgnoreDataMember]
        public float UndefinedCount
        {
            get
            {
                // Counts the items with no recorded result. With 10 items and 6 ok, 1 alarm and 1
                // warning, this is 10 - 8 = 2. The difference is passed to Clamp with bounds 0 and
                // the item count, which matters when the recorded results add up to more than the
                // items: 12 results for 10 items gives a raw -2.
                var value = CheckListItemsCount - (OkCount + AlarmCount + WarningCount);
                return value.Clamp(0, CheckListItemsCount);
            }
        }

        [IgnoreDataMember]
        public float PercentFeedbackControlComplete
        {
            get
            {
                // Uses a 0 to 100 scale, unlike the 0 to 1 fraction of PercentComplete. For
                // example, 3 checked of 8 items gives 37.5, which Math.Round, with its default
                // round-to-even rule for midpoints, turns into 38. A null StatusCheckedCount
                // counts as 0. A zero item count returns 0 without dividing, and the result has no
                // upper bound.
                var value = CheckListItemsCount == 0
                    ? 0
                    : (float)Math.Round((StatusCheckedCount.GetValueOrDefault() / (float)CheckListItemsCount) * 100);
                return value;
            }
        }

        [IgnoreDataMember]
        public float PercentComplete
        {
            get
            {
                // Fraction of items with any result, alarms and warnings included: 8 results for
                // 10 items gives 0.8. Zero items yields 0 instead of a division by zero. The
                // result then passes through Clamp with bounds 0 and 1, which IsComplete depends
                // on when results exceed the item count.
                var value = CheckListItemsCount == 0
                    ? 0
                    : (OkCount + AlarmCount + WarningCount) / (float)CheckListItemsCount;
                return value.Clamp(0, 1);
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mHasAttachments;

        [DataMember]
        public bool HasAttachments
        {
            get => mHasAttachments;
            set
            {
                if (mHasAttachments == value)
                    return;
                mHasAttachments = value;
                OnPropertyChanged(nameof(HasAttachments));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mRouteFeedbackStartTimestamp;

        [DataMember]
        public DateTime RouteFeedbackStartTimestamp
        {
            get => mRouteFeedbackStartTimestamp;
            set
            {
                if (DateTime.Equals(mRouteFeedbackStartTimestamp, value))
                    return;
                mRouteFeedbackStartTimestamp = value;
                // CanWorkOn reads both timestamp bounds, so it is announced together with each of
                // them.
                OnPropertyChanged(nameof(CanWorkOn));
                OnPropertyChanged(nameof(RouteFeedbackStartTimestamp));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? mRouteFeedbackEndTimestamp;

        [DataMember]
        public DateTime? RouteFeedbackEndTimestamp
        {
            get => mRouteFeedbackEndTimestamp;
            set
            {
                if (Nullable.Equals(mRouteFeedbackEndTimestamp, value))
                    return;
                mRouteFeedbackEndTimestamp = value;
                OnPropertyChanged(nameof(CanWorkOn));
                OnPropertyChanged(nameof(RouteFeedbackEndTimestamp));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime mMostRecentTimestamp;

        [DataMember]
        public DateTime MostRecentTimestamp
        {
            get => mMostRecentTimestamp;
            set
            {
                if (DateTime.Equals(mMostRecentTimestamp, value))
                    return;
                mMostRecentTimestamp = value;
                // The obsolete string form is derived from this timestamp, so it is announced
                // before the timestamp itself.
                OnPropertyChanged(nameof(strMostRecentTimestamp));
                OnPropertyChanged(nameof(MostRecentTimestamp));
            }
        }

        /// <summary>
        /// Formats with DateTime.ToString(), so the text follows the current culture's default date
        /// and time pattern. It has no DataMember attribute and is not serialized.
        /// </summary>
        [Obsolete("USe MostRecentTimestamp instead")]
        public string strMostRecentTimestamp => MostRecentTimestamp.ToString();

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string mMostRecentEditedByName;

        [DataMember]
        public string MostRecentEditedByName
        {
            get => mMostRecentEditedByName;
            set
            {
                if (string.Equals(mMostRecentEditedByName, value, StringComparison.Ordinal))
                    return;
                mMostRecentEditedByName = value;
                OnPropertyChanged(nameof(MostRecentEditedByName));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mMostRecentEditedBy;

        [DataMember]
        public int MostRecentEditedBy
        {
            get => mMostRecentEditedBy;
            set
            {
                if (mMostRecentEditedBy == value)
                    return;
                mMostRecentEditedBy = value;
                OnPropertyChanged(nameof(MostRecentEditedBy));
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mHasAdditionalInfo;

        [DataMember]
        public bool HasAdditionalInfo
        {
            get => mHasAdditionalInfo;
            set
            {
                if (mHasAdditionalInfo == value)
                    return;
                mHasAdditionalInfo = value;
                OnPropertyChanged(nameof(HasAdditionalInfo));
            }
        }

        /// <summary>
        /// Becomes true once the results cover every item, because PercentComplete is bounded at 1.
        /// With zero items PercentComplete is 0, so an empty checklist is never complete.
        /// </summary>
        [IgnoreDataMember]
        public bool IsComplete => PercentComplete >= 1;

        /// <summary>
        /// True as soon as any result is recorded, so a complete checklist is also InProgress.
        /// </summary>
        [IgnoreDataMember]
        public bool InProgress => PercentComplete > 0;

        [IgnoreDataMember]
        public override bool? Ok
        {
            get
            {
                // Any alarm or warning makes the result false, even when ok results exist. Without
                // those, the result is true when there is at least one ok result, and null when
                // nothing has been recorded. The item count is not consulted, so 1 ok of 10 items
                // already yields true, while Status reports Undefined for the same state.
                if (AlarmCount + WarningCount > 0)
                    return false;
                return OkCount > 0 ? (bool?)true : null;
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RouteType mRouteType;

        [DataMember]
        public RouteType RouteType
        {
            get => mRouteType;
            set
            {
                if (mRouteType == value)
                    return;
                mRouteType = value;
                OnPropertyChanged(nameof(RouteType));
            }
        }

        /// <summary>
        /// Delegates to GetRiskStatus, which applies the same checks in the same order as Status,
        /// so the two values agree for any state of this object.
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus ItemsStatus => GetRiskStatus(this);

        [IgnoreDataMember]
        public RiskFactorStatus Status
        {
            get
            {
                // The checks run in priority order: empty outranks everything, any alarm outranks
                // warnings, and any warning outranks ok results. The Ok result needs an ok count
                // at least equal to the item count. For example, 5 items with 3 ok and nothing
                // else gives Undefined, while 5 ok of 5 gives Ok.
                if (IsEmpty)
                    return RiskFactorStatus.Undefined;
                if (AlarmCount > 0)
                    return RiskFactorStatus.Alarm;
                if (WarningCount > 0)
                    return RiskFactorStatus.Warning;
                return OkCount >= CheckListItemsCount
                    ? RiskFactorStatus.Ok
                    : RiskFactorStatus.Undefined;
            }
        }

        public override string ToString()
        {
            // Doubled braces print literal braces around the summary. The P format shows
            // PercentComplete as a percentage, so 0.8 appears as 80 percent, with
            // culture-dependent formatting.
            return
                $"{{ID: {ID}, Ok: {Ok}, Name: '{Name}', Description: '{Description}', Status: {Status}, PercentComplete: '{PercentComplete:P}', EditedTimestamp: '{EditedTimestamp}'}}";
        }

        /// <summary>
        /// Takes the instance as a parameter and reads only its public counts. Being private and
        /// static, it is reached in this class only through ItemsStatus.
        /// </summary>
        private static RiskFactorStatus GetRiskStatus(RouteEquipmentFeedback item)
        {
            if (item.IsEmpty)
                return RiskFactorStatus.Undefined;
            if (item.AlarmCount > 0)
                return RiskFactorStatus.Alarm;
            if (item.WarningCount > 0)
                return RiskFactorStatus.Warning;
            return item.OkCount >= item.CheckListItemsCount
                ? RiskFactorStatus.Ok
                : RiskFactorStatus.Undefined;
        }
    }
}
