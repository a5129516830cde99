/*
 * Carries a route's editable settings as a bindable, serializable object. Every setter returns
 * early when the value is unchanged. Otherwise it stores the value, raises OnPropertyChanged, and
 * also raises notifications for derived properties whose result depends on it. Interval and
 * Tolerance have a half-day floor, and Tolerance is also capped by Interval unless Mode is manual,
 * so changes to Mode or Interval re-announce Tolerance. The percentage properties and the baseline
 * end minimum are computed from stored fields on each read rather than kept separately. The
 * implicit conversion copies only some of the fields into a RouteItem.
 */
using Quaveno.Service.Shared.Abstract;
using Quaveno.Service.Shared.Common;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    /// <summary>
    /// The data contract consists of the properties marked DataMember; the private fields are not
    /// serialized directly.
    /// </summary>
    [DataContract]
    public class RouteItemEditDTO : ItemInfo, INotifyPropertyChanged, IAutomatableRoute
    {
        /// <summary>
        /// Half a day: the default for Interval and Tolerance, and the lowest value their setters
        /// will store.
        /// </summary>
        const Single MinDays = 0.5f;
        Single _interval = MinDays, _tolerance = MinDays;
        /// <summary>
        /// Both start at 1, which reads as 100 through FactorPercentage and CriteriaPercentage.
        /// </summary>
        Single _factor = 1f, _riskCriteria = 1f;
        String _name, _description, _editedByName, _routeGroupNameDescription, _notificationPrefix;
        RouteGoal[] _routeGoalsToSave;
        Int32[] _routeGoalsToDelete, _feedbackItemsToDelete;
        Int32 _editedBy, _maximumRouteDescriptionLength;
        Single _minimumInterval;
        Int32? _routeGroupId, _dimension1ID, _dimension2ID, _dimension3ID, _notificationTypeID;
        Boolean _isEnabled, _allowFeedbackUserInterface, _allowChangeTimestamp, _hasAutomaticNotes, _hasFeedback;
        RouteGoalType _goalType;
        RoutePrivacy _privacy;
        ExecutionMode _mode;
        RouteType _type;
        DateTime? _baselineTimestampStart, _baselineTimestampEnd;
        /// <summary>
        /// String.Equals here is ordinal and case-sensitive, so changing only the letter case still
        /// stores the value and notifies. The Required attribute rejects null and empty names only
        /// when validation runs.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [DataMember]
        public override String Name
        {
            get => _name;
            set
            {
                if (String.Equals(Name, value)) return;
                _name = value;
                OnPropertyChanged(nameof(Name));
            }
        }
        [Required(AllowEmptyStrings = false)]
        [MaxLength(150)]
        [DataMember]
        public override String Description
        {
            get => _description;
            set
            {
                if (String.Equals(Description, value)) return;
                _description = value;
                OnPropertyChanged(nameof(Description));
            }
        }
        /// <summary>
        /// Arrays are compared by reference: assigning a new array with the same contents notifies,
        /// while changing elements of the current array in place raises nothing. The other array
        /// properties below behave the same way.
        /// </summary>
        [DataMember]
        public RouteGoal[] RouteGoalsToSave
        {
            get => _routeGoalsToSave;
            set
            {
                if (Equals(RouteGoalsToSave, value)) return;
                _routeGoalsToSave = value;
                OnPropertyChanged(nameof(RouteGoalsToSave));
            }
        }
        [DataMember]
        public Int32[] RouteGoalsToDelete
        {
            get => _routeGoalsToDelete;
            set
            {
                if (Equals(RouteGoalsToDelete, value)) return;
                _routeGoalsToDelete = value;
                OnPropertyChanged(nameof(RouteGoalsToDelete));
            }
        }
        [DataMember]
        public Int32[] FeedbackItemsToDelete
        {
            get => _feedbackItemsToDelete;
            set
            {
                if (Equals(FeedbackItemsToDelete, value)) return;
                _feedbackItemsToDelete = value;
                OnPropertyChanged(nameof(FeedbackItemsToDelete));
            }
        }
        [DataMember]
        public Int32 EditedBy
        {
            get => _editedBy;
            set
            {
                if (EditedBy == value) return;
                _editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        [DataMember]
        public String EditedByName
        {
            get => _editedByName;
            set
            {
                if (String.Equals(EditedByName, value)) return;
                _editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        /// <summary>
        /// Stored exactly as given; unlike Interval, it has no floor here.
        /// </summary>
        [DataMember]
        public Single MinimumInterval
        {
            get => _minimumInterval;
            set
            {
                if (MinimumInterval == value) return;
                _minimumInterval = value;
                OnPropertyChanged(nameof(MinimumInterval));
            }
        }
        /// <summary>
        /// Equals on nullable values treats two nulls as equal, so assigning null over null returns
        /// early. The other nullable IDs below behave the same way.
        /// </summary>
        [DataMember]
        public Int32? RouteGroupId
        {
            get => _routeGroupId;
            set
            {
                if (Equals(RouteGroupId, value)) return;
                _routeGroupId = value;
                OnPropertyChanged(nameof(RouteGroupId));
            }
        }
        [DataMember]
        public String RouteGroupNameDescription
        {
            get => _routeGroupNameDescription;
            set
            {
                if (String.Equals(RouteGroupNameDescription, value)) return;
                _routeGroupNameDescription = value;
                OnPropertyChanged(nameof(RouteGroupNameDescription));
            }
        }
        [DataMember]
        public Int32? Dimension1ID
        {
            get => _dimension1ID;
            set
            {
                if (Equals(Dimension1ID, value)) return;
                _dimension1ID = value;
                OnPropertyChanged(nameof(Dimension1ID));
            }
        }
        [DataMember]
        public Int32? Dimension2ID
        {
            get => _dimension2ID;
            set
            {
                if (Equals(Dimension2ID, value)) return;
                _dimension2ID = value;
                OnPropertyChanged(nameof(Dimension2ID));
            }
        }
        [DataMember]
        public Int32? Dimension3ID
        {
            get => _dimension3ID;
            set
            {
                if (Equals(Dimension3ID, value)) return;
                _dimension3ID = value;
                OnPropertyChanged(nameof(Dimension3ID));
            }
        }
        [DataMember]
        public Boolean IsEnabled
        {
            get => _isEnabled;
            set
            {
                if (IsEnabled == value) return;
                _isEnabled = value;
                OnPropertyChanged(nameof(IsEnabled));
            }
        }
        [DataMember]
        public Boolean AllowFeedbackUserInterface
        {
            get => _allowFeedbackUserInterface;
            set
            {
                if (AllowFeedbackUserInterface == value) return;
                _allowFeedbackUserInterface = value;
                OnPropertyChanged(nameof(AllowFeedbackUserInterface));
            }
        }
        [DataMember]
        public Boolean AllowChangeTimestamp
        {
            get => _allowChangeTimestamp;
            set
            {
                if (AllowChangeTimestamp == value) return;
                _allowChangeTimestamp = value;
                OnPropertyChanged(nameof(AllowChangeTimestamp));
            }
        }
        [DataMember]
        public Boolean HasAutomaticNotes
        {
            get => _hasAutomaticNotes;
            set
            {
                if (HasAutomaticNotes == value) return;
                _hasAutomaticNotes = value;
                OnPropertyChanged(nameof(HasAutomaticNotes));
            }
        }
        [DataMember]
        public String NotificationPrefix
        {
            get => _notificationPrefix;
            set
            {
                if (String.Equals(NotificationPrefix, value)) return;
                _notificationPrefix = value;
                OnPropertyChanged(nameof(NotificationPrefix));
            }
        }
        /// <summary>
        /// IsGoalTypeManual is derived from GoalType, so it is announced alongside it.
        /// </summary>
        [DataMember]
        public RouteGoalType GoalType
        {
            get => _goalType;
            set
            {
                if (GoalType == value) return;
                _goalType = value;
                OnPropertyChanged(nameof(IsGoalTypeManual));
                OnPropertyChanged(nameof(GoalType));
            }
        }
        [DataMember]
        public RoutePrivacy Privacy
        {
            get => _privacy;
            set
            {
                if (Privacy == value) return;
                _privacy = value;
                OnPropertyChanged(nameof(Privacy));
            }
        }
        /// <summary>
        /// IsAutomatic, IsManual and Tolerance are all computed from Mode, so bindings to them are
        /// told to re-read before Mode itself is announced.
        /// </summary>
        [DataMember]
        public ExecutionMode Mode
        {
            get => _mode;
            set
            {
                if (Mode == value) return;
                _mode = value;
                OnPropertyChanged(nameof(IsAutomatic));
                OnPropertyChanged(nameof(IsManual));
                OnPropertyChanged(nameof(Tolerance));
                OnPropertyChanged(nameof(Mode));
            }
        }
        [DataMember]
        public RouteType Type
        {
            get => _type;
            set
            {
                if (Type == value) return;
                _type = value;
                OnPropertyChanged(nameof(Type));
            }
        }
        [DataMember]
        [DependsOn(nameof(HasAutomaticNotes), nameof(NotificationTypeID))]
        public Int32? NotificationTypeID
        {
            get => _notificationTypeID;
            set
            {
                if (Equals(NotificationTypeID, value)) return;
                _notificationTypeID = value;
                OnPropertyChanged(nameof(NotificationTypeID));
            }
        }
        /// <summary>
        /// PossibleBaselineTimestampEndMinValue is computed from this start date, which is why it
        /// gets its own notification here.
        /// </summary>
        [DataMember]
        public DateTime? BaselineTimestampStart
        {
            get => _baselineTimestampStart;
            set
            {
                if (Equals(BaselineTimestampStart, value)) return;
                _baselineTimestampStart = value;
                OnPropertyChanged(nameof(PossibleBaselineTimestampEndMinValue));
                OnPropertyChanged(nameof(BaselineTimestampStart));
            }
        }
        [DataMember]
        public DateTime? BaselineTimestampEnd
        {
            get => _baselineTimestampEnd;
            set
            {
                if (Equals(BaselineTimestampEnd, value)) return;
                _baselineTimestampEnd = value;
                OnPropertyChanged(nameof(BaselineTimestampEnd));
            }
        }
        /// <summary>
        /// The early-return check compares the incoming value, not the clamped one. With 0.5
        /// stored, setting 0.2 passes the check, stores Math.Max(0.5, 0.2) = 0.5, and still raises
        /// all three notifications. Tolerance and the baseline end minimum both read Interval, so
        /// they are re-announced.
        /// </summary>
        [DataMember]
        [Range(MinDays, Single.MaxValue)]
        public Single Interval
        {
            get => _interval;
            set
            {
                if (_interval == value) return;
                _interval = Math.Max(MinDays, value);
                OnPropertyChanged(nameof(Tolerance));
                OnPropertyChanged(nameof(PossibleBaselineTimestampEndMinValue));
                OnPropertyChanged(nameof(Interval));
            }
        }
        /// <summary>
        /// In manual mode the getter returns the stored value; in any other mode it caps the value
        /// at Interval on read. For example, set 5 in manual mode, then switch to automatic with
        /// Interval 2: the getter returns 2 while _tolerance still holds 5, and switching back to
        /// manual returns 5 again.
        /// </summary>
        [DataMember]
        [Range(MinDays, Single.MaxValue)]
        public Single Tolerance
        {
            get => IsManual ? _tolerance : Math.Min(_tolerance, Interval);
            set
            {
                // Outside manual mode the value is capped at Interval before the half-day floor is
                // applied. With Interval 2, setting 5 stores 2 and setting 0.1 stores 0.5.
                if (_tolerance == value) return;
                _tolerance = Math.Max(MinDays, IsManual ? value : Math.Min(value, Interval));
                OnPropertyChanged(nameof(Tolerance));
            }
        }
        /// <summary>
        /// This property has no DataMember attribute, so data contract serialization leaves it out,
        /// although the RouteItem conversion copies it.
        /// </summary>
        public Boolean HasFeedback
        {
            get => _hasFeedback;
            set
            {
                if (HasFeedback == value) return;
                _hasFeedback = value;
                OnPropertyChanged(nameof(HasFeedback));
            }
        }
        /// <summary>
        /// The result follows Mode on every read. The empty private setter discards whatever is
        /// written, so a deserialized value never overrides the one derived from Mode. IsManual
        /// below works the same way.
        /// </summary>
        [DataMember]
        public Boolean IsAutomatic { get => Mode == ExecutionMode.Automatic; private set { } }
        [DataMember]
        public Boolean IsManual { get => Mode == ExecutionMode.Manual; private set { } }
        /// <summary>
        /// Adds the absolute Interval in days to BaselineTimestampStart, or to the current local
        /// time when no start is set. With Interval 1.5, the result is 36 hours after the start.
        /// The value is recomputed on each read.
        /// </summary>
        public DateTime PossibleBaselineTimestampEndMinValue => BaselineTimestampStart?.AddDays(Math.Abs(Interval)) ?? DateTime.Now.AddDays(Math.Abs(Interval));
        public Boolean IsGoalTypeManual => GoalType == RouteGoalType.Manual;
        /// <summary>
        /// The Range attribute is checked only by validation; the setter stores any value
        /// unchanged.
        /// </summary>
        [Range(0, 1)]
        [DataMember]
        public Single Factor
        {
            get => _factor;
            set
            {
                if (Factor == value) return;
                _factor = value;
                OnPropertyChanged(nameof(FactorPercentage));
                OnPropertyChanged(nameof(Factor));
            }
        }
        /// <summary>
        /// Reads and writes Factor scaled by 100. Setting 25 assigns Factor 0.25 through its
        /// setter, which itself notifies Factor and FactorPercentage.
        /// </summary>
        [Range(0d, 100d)]
        [DataMember]
        public Single FactorPercentage
        {
            get => Factor * 100;
            set
            {
                if (FactorPercentage == value) return;
                Factor = value * 0.01f;
                OnPropertyChanged(nameof(FactorPercentage));
            }
        }
        [Range(0, 1)]
        [DataMember]
        public Single RiskCriteria
        {
            get => _riskCriteria;
            set
            {
                if (RiskCriteria == value) return;
                _riskCriteria = value;
                OnPropertyChanged(nameof(CriteriaPercentage));
                OnPropertyChanged(nameof(RiskCriteria));
            }
        }
        /// <summary>
        /// IgnoreDataMember keeps this property out of the contract, so only RiskCriteria is
        /// serialized. It reads and writes RiskCriteria scaled by 100; for example, 40 becomes 0.4.
        /// </summary>
        [Range(0d, 100d)]
        [IgnoreDataMember]
        public Single CriteriaPercentage
        {
            get => RiskCriteria * 100;
            set
            {
                if (CriteriaPercentage == value) return;
                RiskCriteria = value * 0.01f;
                OnPropertyChanged(nameof(CriteriaPercentage));
            }
        }
        [DataMember]
        public Int32 MaximumRouteDescriptionLength
        {
            get => _maximumRouteDescriptionLength;
            set
            {
                if (MaximumRouteDescriptionLength == value) return;
                _maximumRouteDescriptionLength = value;
                OnPropertyChanged(nameof(MaximumRouteDescriptionLength));
            }
        }
        /// <summary>
        /// Builds a new RouteItem from the identity, naming, edit, enablement and classification
        /// fields. Goal and deletion arrays, dimensions, Interval, Tolerance, RiskCriteria and
        /// baseline dates are not carried over. ID and EditedTimestamp come from the ItemInfo base.
        /// Converting a null reference throws NullReferenceException on the first member access.
        /// </summary>
        public static implicit operator RouteItem(RouteItemEditDTO item) => new RouteItem()
        {
            ID = item.ID,
            Name = item.Name,
            Description = item.Description,
            EditedBy = item.EditedBy,
            EditedByName = item.EditedByName,
            EditedTimestamp = item.EditedTimestamp,
            IsEnabled = item.IsEnabled,
            MinimumInterval = item.MinimumInterval,
            Factor = item.Factor,
            Privacy = item.Privacy,
            Mode = item.Mode,
            Type = item.Type,
            HasFeedback = item.HasFeedback,
            RouteGroupNameDescription = item.RouteGroupNameDescription
        };
    }
}
