/*
 * Describes how a route is configured: a weighting factor, a minimum interval, whether feedback
 * exists, the route group label, an enabled flag, and the type, goal type, privacy and execution
 * mode enums, plus who edited it. Members serialize in Order 8 to 18 after any base-class members.
 * Every setter returns early when the new value equals the stored one; otherwise it stores the
 * value and calls OnPropertyChanged with the property's name, giving one call per real change.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class RouteItem : ItemInfo, INotifyPropertyChanged
    {
        /// <summary>
        /// Starts at 1, the upper bound of the Range on Factor, so a new item already satisfies
        /// that rule.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float m_Factor = 1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float m_MinimumInterval;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool  m_HasFeedback;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_RouteGroupNameDescription;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool m_IsEnabled;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RouteType m_Type;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RouteGoalType m_GoalType;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private RoutePrivacy m_Privacy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ExecutionMode m_Mode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int m_EditedBy;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string m_EditedByName;

        /// <summary>
        /// Range(0, 1) is only a validation rule: the setter stores any float, so 1.5 is kept and
        /// reported as a change, and only DataAnnotations validation flags it. Both 0 and 1 are
        /// inside the range.
        /// </summary>
        [DataMember(Order = 8)]
        [Range(0, 1)]
        public float Factor
        {
            get => m_Factor;
            set
            {
                // Exact float equality: 0f and -0f count as the same value, while NaN always
                // counts as a change.
                if (m_Factor == value) return;
                m_Factor = value;
                OnPropertyChanged(nameof(Factor));
            }
        }

        [DataMember(Order = 9)]
        public float MinimumInterval
        {
            get => m_MinimumInterval;
            set
            {
                // MinimumInterval has no range rule and defaults to 0; any float, including a
                // negative one, is stored as given.
                if (m_MinimumInterval == value) return;
                m_MinimumInterval = value;
                OnPropertyChanged(nameof(MinimumInterval));
            }
        }

        [DataMember(Order = 10)]
        public bool HasFeedback
        {
            get => m_HasFeedback;
            set
            {
                // Both boolean flags default to false, so a new item reports no feedback and is
                // not enabled until these are set.
                if (m_HasFeedback == value) return;
                m_HasFeedback = value;
                OnPropertyChanged(nameof(HasFeedback));
            }
        }

        [DataMember(Order = 11)]
        public string RouteGroupNameDescription
        {
            get => m_RouteGroupNameDescription;
            set
            {
                // Ordinal and case-sensitive, so a label that changes only in case notifies; null
                // and the empty string are different values.
                if (string.Equals(m_RouteGroupNameDescription, value, StringComparison.Ordinal)) return;
                m_RouteGroupNameDescription = value;
                OnPropertyChanged(nameof(RouteGroupNameDescription));
            }
        }

        [DataMember(Order = 12)]
        public bool IsEnabled
        {
            get => m_IsEnabled;
            set
            {
                if (m_IsEnabled == value) return;
                m_IsEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }

        [DataMember(Order = 13)]
        public RouteType Type
        {
            get => m_Type;
            set
            {
                // Enum equality compares the underlying numbers, so each enum property starts at
                // its zero value and reassigning the same member returns early.
                if (m_Type == value) return;
                m_Type = value;
                OnPropertyChanged(nameof(Type));
            }
        }

        [DataMember(Order = 14)]
        public RouteGoalType GoalType
        {
            get => m_GoalType;
            set
            {
                if (m_GoalType == value) return;
                m_GoalType = value;
                OnPropertyChanged(nameof(GoalType));
            }
        }

        [DataMember(Order = 15)]
        public RoutePrivacy Privacy
        {
            get => m_Privacy;
            set
            {
                if (m_Privacy == value) return;
                m_Privacy = value;
                OnPropertyChanged(nameof(Privacy));
            }
        }

        [DataMember(Order = 16)]
        public ExecutionMode Mode
        {
            get => m_Mode;
            set
            {
                // Mode follows the same enum rule: only a different underlying number is stored
                // and notified.
                if (m_Mode == value) return;
                m_Mode = value;
                OnPropertyChanged(nameof(Mode));
            }
        }

        [DataMember(Order = 17)]
        public int EditedBy
        {
            get => m_EditedBy;
            set
            {
                if (m_EditedBy == value) return;
                m_EditedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }

        [DataMember(Order = 18)]
        public string EditedByName
        {
            get => m_EditedByName;
            set
            {
                // The editor's name uses the same ordinal check as the group label, so a change in
                // case alone still counts as an edit.
                if (string.Equals(m_EditedByName, value, StringComparison.Ordinal)) return;
                m_EditedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
    }
}
