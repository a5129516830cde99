/*
 * Holds the feedback state of one checklist route as a data-contract object that raises change
 * notifications through the inherited OnPropertyChanged. Five stored counters are the only inputs:
 * total items, ok, warning, alarm and an optional checked count. IsEmpty, UndefinedCount, the two
 * completion values, IsComplete, InProgress, Ok and ItemsStatus are computed from those counters
 * on every read and are excluded from serialization. These computed values have no backing fields,
 * so each counter setter raises notifications for every computed property that reads it, and does
 * so only when the stored value actually changes.
 */
using Ralronix.Domain.Common.Extensions;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.MaintenancePlanning;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteFeedback : RouteFeedbackItem
    {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string File { get; set; }

        /// <summary>
        /// Unlike the backed properties below, ForeignID, IsDirty and Progress (and File above) are
        /// plain auto-properties and raise no change notification when set.
        /// </summary>
        [DataMember]
        public int? ForeignID { get; set; }

        [DataMember]
        public bool IsDirty { get; set; }

        [DataMember]
        public string Progress { get; set; }

        #region fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IList<RouteEquipmentFeedback> mEquipments = new List<RouteEquipmentFeedback>();
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mCheckListItemsCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mWarningCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mAlarmCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int mOkCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool mOnlyPermissionView = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int? mStatusCheckedCount;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String mGroup;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RouteType mRouteType;

        #endregion

        #region properties

        [DataMember]
        public IList<RouteEquipmentFeedback> Equipments
        {
            get => mEquipments;
            set
            {
                // For ordinary list types Equals compares references, so assigning a different
                // list with the same items still notifies, while adding or removing items in place
                // raises nothing from this class.
                if (Equals(Equipments, value)) return;
                mEquipments = value;
                OnPropertyChanged(nameof(Equipments));
            }
        }
        [DataMember]
        public int CheckListItemsCount
        {
            get => mCheckListItemsCount;
            set
            {
                // The notifications below cover every computed property that reads this count; a
                // new computed property that uses it must be added here too, or bound views keep
                // showing the old value.
                if (this.mCheckListItemsCount == value) return;
                this.mCheckListItemsCount = value;
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(this.UndefinedCount));
                OnPropertyChanged(nameof(this.PercentFeedbackControlComplete));
                OnPropertyChanged(nameof(this.PercentComplete));
                OnPropertyChanged(nameof(this.IsComplete));
                OnPropertyChanged(nameof(this.InProgress));
                OnPropertyChanged(nameof(CheckListItemsCount));
            }
        }
        [DataMember]
        public int WarningCount
        {
            get => mWarningCount;
            set
            {
                if (this.mWarningCount == value) return;
                this.mWarningCount = value;
                OnPropertyChanged(nameof(this.UndefinedCount));
                OnPropertyChanged(nameof(this.PercentComplete));
                OnPropertyChanged(nameof(this.IsComplete));
                OnPropertyChanged(nameof(this.InProgress));
                OnPropertyChanged(nameof(this.Ok));
                OnPropertyChanged(nameof(ItemsStatus));
                OnPropertyChanged(nameof(WarningCount));
            }
        }
        [DataMember]
        public int AlarmCount
        {
            get => mAlarmCount;
            set
            {
                if (this.mAlarmCount == value) return;
                this.mAlarmCount = value;
                OnPropertyChanged(nameof(this.UndefinedCount));
                OnPropertyChanged(nameof(this.PercentComplete));
                OnPropertyChanged(nameof(this.IsComplete));
                OnPropertyChanged(nameof(this.InProgress));
                OnPropertyChanged(nameof(this.Ok));
                OnPropertyChanged(nameof(this.ItemsStatus));
                OnPropertyChanged(nameof(this.AlarmCount));
            }
        }
        [DataMember]
        public int OkCount
        {
            get => mOkCount;
            set
            {
                if (this.mOkCount == value) return;
                this.mOkCount = value;
                OnPropertyChanged(nameof(this.UndefinedCount));
                OnPropertyChanged(nameof(this.PercentComplete));
                OnPropertyChanged(nameof(this.IsComplete));
                OnPropertyChanged(nameof(this.InProgress));
                OnPropertyChanged(nameof(this.Ok));
                OnPropertyChanged(nameof(this.ItemsStatus));
                OnPropertyChanged(nameof(this.OkCount));
            }
        }
        [DataMember]
        public int? StatusCheckedCount
        {
            get => mStatusCheckedCount;
            set
            {
                // Nullable.Equals treats two nulls as equal and null as different from 0, so going
                // from null to 0 notifies, and it also switches UndefinedCount from the
                // counter-based formula to the checked-count one.
                if (Nullable.Equals(StatusCheckedCount, value)) return;
                mStatusCheckedCount = value;
                OnPropertyChanged(nameof(this.UndefinedCount));
                OnPropertyChanged(nameof(this.PercentFeedbackControlComplete));
                OnPropertyChanged(nameof(StatusCheckedCount));
            }
        }
        [DataMember]
        public String Group
        {
            get => mGroup;
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a new value and
                // raises a notification.
                if (String.Equals(mGroup, value, StringComparison.Ordinal)) return;
                mGroup = value;
                OnPropertyChanged(nameof(Group));
            }
        }

        [IgnoreDataMember]
        public bool IsEmpty => CheckListItemsCount < 1;
        [IgnoreDataMember]
        public float UndefinedCount
        {
            get
            {
                // When StatusCheckedCount is set, it alone decides the result and the
                // ok/warning/alarm counters are ignored; otherwise their sum is subtracted.
                // Example: 10 items, null checked count, Ok 3, Alarm 1, Warning 2 gives 10 - 6 =
                // 4. The raw difference can be negative (10 items with 12 checked gives -2), and
                // it is passed to Clamp with bounds 0 and CheckListItemsCount.
                var undefinedCount = StatusCheckedCount.HasValue ? CheckListItemsCount - Convert.ToInt32(StatusCheckedCount) : (this.CheckListItemsCount - (this.OkCount + this.AlarmCount + this.WarningCount));
                return undefinedCount.Clamp(0, CheckListItemsCount);
            }
        }
        [IgnoreDataMember]
        public float PercentFeedbackControlComplete
        {
            get
            {
                // A null StatusCheckedCount counts as zero checked items. Unlike PercentComplete,
                // the result is a rounded value on a 0..100 scale. Example: 7 of 9 gives 77.78,
                // rounded to 78.
                var res = CheckListItemsCount == 0 ? 0f : (float)Math.Round((StatusCheckedCount.GetValueOrDefault() / (float)CheckListItemsCount) * 100);
                return res;
            }
        }
        [IgnoreDataMember]
        public float PercentComplete
        {
            get
            {
                // The result is a fraction on a 0..1 scale, not a percentage, and comes from the
                // three counters only; StatusCheckedCount plays no part. Example: Ok 3, Alarm 1,
                // Warning 2 out of 10 gives 0.6, so InProgress is true and IsComplete false.
                // Without the zero check, an empty route would compute 0/0f, which is NaN.
                var res = CheckListItemsCount == 0 ? 0f : (OkCount + AlarmCount + WarningCount) / (float)CheckListItemsCount;
                return res.Clamp(0, 1);
            }
        }
        [IgnoreDataMember]
        public bool IsComplete => PercentComplete >= 1;

        /// <summary>
        /// Compares the inherited StartTimestamp with the local clock on every read; nothing in
        /// this class raises a notification for it, so a bound view does not refresh by itself when
        /// the start time passes.
        /// </summary>
        [IgnoreDataMember]
        public bool IsEnabled => StartTimestamp < DateTime.Now;
        [IgnoreDataMember]
        public bool InProgress => PercentComplete > 0;

        [DataMember]
        public bool OnlyPermissionView
        {
            get => mOnlyPermissionView;
            set
            {
                if (mOnlyPermissionView == value) return;
                mOnlyPermissionView = value;
                OnPropertyChanged("OnlyPermissionView");
            }
        }

        // NOTE: Chiamare OnPropertyChanged su Ok perchè il campo è calcolabile e non ha campo privato
        [IgnoreDataMember]
        public override bool? Ok
        {
            get
            {
                // Any alarm or warning outweighs any number of ok items, and with all three
                // counters at zero the result is null. CheckListItemsCount is not consulted, so 1
                // ok item out of 10 already yields true.
                if (AlarmCount + WarningCount > 0) return false;
                if (OkCount > 0) return true;
                return null;
            }
        }

        [IgnoreDataMember]
        public RiskFactorStatus ItemsStatus { get => GetRiskStatus(this); }

        #endregion

        #region methods
        [DataMember]
        public RouteType RouteType
        {
            get => this.mRouteType;
            set
            {
                if (this.mRouteType == value) return;
                this.mRouteType = value;
                OnPropertyChanged("RouteType");
            }
        }

        public override string ToString() => $"{{ID: {ID}, Ok: {Ok}, Name: '{Name}', Description: '{Description}', Status: {Status}, PercentComplete: '{PercentComplete:P}', EditedTimestamp: '{EditedTimestamp}'}}";

        private static RiskFactorStatus GetRiskStatus(RouteFeedback item)
        {
            // Checks run in priority order: empty, then alarm, then warning. Ok requires OkCount
            // to reach the total, so a partly filled route stays Undefined. For example, 10 items
            // with 7 ok and no alarm or warning gives Undefined here, while the Ok property
            // returns true.
            if (item.IsEmpty) return RiskFactorStatus.Undefined;
            if (item.AlarmCount > 0) return RiskFactorStatus.Alarm;
            if (item.WarningCount > 0) return RiskFactorStatus.Warning;
            if (item.OkCount >= item.CheckListItemsCount) return RiskFactorStatus.Ok;
            return RiskFactorStatus.Undefined;
        }
        #endregion
    }
}
