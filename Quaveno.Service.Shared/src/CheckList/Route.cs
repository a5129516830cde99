/*
 * Models a checklist route as a data-contract object whose setters raise change notifications only
 * when the stored value actually changes. Stored counts of checklist items and of ok, warning and
 * alarm answers feed calculated properties such as the undefined count, completion fraction, Ok
 * and Status. Each count setter also notifies every calculated property that reads it, so bound
 * listeners refresh. The minimum interval and the last open feedback timestamp combine into the
 * earliest time a new feedback may be created, which CanCreateNew also gates on the execution
 * mode. An implicit conversion builds a new RouteFeedback seeded from the route's identifying
 * fields.
 */
using Ralronix.Domain.Common.Extensions;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CheckList
{
    [DataContract]
    public class Route : ItemInfo
    {
        // Read by Quaveno.Mobile.Platform's offline store (OfflineDataService.SerializeAndSave).
        [DataMember]
        public string FileName { get; set; }

        [DataMember]
        public string ObjectKeyForAttachments { get; set; }

        [DataMember]
        public string ProductionPlant { get; set; }

        [DataMember]
        public string Sector { get; set; }

        /// <summary>
        /// Backing fields for the notifying properties below. Assigning a field directly skips both
        /// the property's own notification and the notifications of calculated properties that
        /// depend on it.
        /// </summary>
        private int _activeRoutesCount;
        private string _name;
        private string _description;
        private int _checkListItemsCount;
        private int _warningCount;
        private int _alarmCount;
        private int _okCount;
        private float _minimumInterval;
        private DateTime? _lastOpenFeedbackTimestamp;
        private ExecutionMode _executionMode;
        private RoutePrivacy _privacy;
        private int? _notificationTypeID;
        private float _riskCriteria;
        private string _group;
        private RouteType _type;
        private bool _hasPendingApproval;
        private int _scheduleId;
        private IEnumerable<int> _locationIDs;
        private IEnumerable<int> _operationalAreaIDs;
        private IEnumerable<int> _objectTypeIDs;
        private IEnumerable<int> _hierarchicalStructureIDs;
        private IEnumerable<int> _installationLocalIDs;
        private IEnumerable<int> _superiorInstallationLocalIDs;
        private int _availableRouteFeedbacks;
        private ICollection<RouteFeedback> _realtedFeedbacks;
        private bool _isAvailableOffline;

        /// <summary>
        /// Carries no DataMember attribute, so under the opt-in DataContract rules it is not
        /// serialized with the route.
        /// </summary>
        public int ActiveRoutesCount
        {
            get { return _activeRoutesCount; }
            set
            {
                // Every setter in this class returns early on an unchanged value, so a redundant
                // assignment fires no notification.
                if (_activeRoutesCount == value)
                    return;
                _activeRoutesCount = value;

                OnPropertyChanged(nameof(ActiveRoutesCount));
            }
        }

        /// <summary>
        /// Each conversion creates a new RouteFeedback that copies only name, description,
        /// execution mode and group, with the route's ID as SubjectID; every other feedback member
        /// keeps its default. Because the conversion is implicit, assigning a Route where a
        /// RouteFeedback is expected silently creates this copy. A null route throws
        /// NullReferenceException on the first member read.
        /// </summary>
        public static implicit operator RouteFeedback(Route route)
        {
            var feedback = new RouteFeedback
            {
                Name = route.Name,
                Description = route.Description,
                SubjectID = route.ID,
                ExecutionMode = route.ExecutionMode,
                Group = route.Group
            };
            return feedback;
        }

        /// <summary>
        /// Validation requires a non-empty name of at most 50 characters; Description below allows
        /// 150.
        /// </summary>
        [Required(AllowEmptyStrings = false)]
        [MaxLength(50)]
        [DataMember]
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public override string Name
        {
            get { return _name; }
            set
            {
                // Ordinal comparison means a change in letter case alone counts as a new value and
                // raises notification.
                if (String.Equals(_name, value, StringComparison.Ordinal))
                    return;

                _name = value;

                OnPropertyChanged(nameof(Name));
            }
        }

        [Required(AllowEmptyStrings = false)]
        [MaxLength(150)]
        [DataMember]
        [SuppressMessage("ReSharper", "ExplicitCallerInfoArgument")]
        public override string Description
        {
            get { return _description; }
            set
            {
                if (String.Equals(_description, value, StringComparison.Ordinal))
                    return;

                _description = value;

                OnPropertyChanged(nameof(Description));
            }
        }

        [DataMember]
        public int CheckListItemsCount
        {
            get { return _checkListItemsCount; }
            set
            {
                if (_checkListItemsCount == value)
                    return;

                _checkListItemsCount = value;

                // IsEmpty, Status, UndefinedCount, PercentComplete, IsComplete and InProgress have
                // no backing fields and all read CheckListItemsCount, so these extra notifications
                // are the only way listeners learn that they changed. Any new calculated property
                // that reads this count needs its own line here.
                OnPropertyChanged(nameof(IsEmpty));
                OnPropertyChanged(nameof(Status));
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));

                OnPropertyChanged(nameof(CheckListItemsCount));
            }
        }

        [DataMember]
        public int WarningCount
        {
            get { return _warningCount; }
            set
            {
                if (_warningCount == value)
                    return;

                _warningCount = value;

                // The three answer-count setters share this list. Unlike CheckListItemsCount, they
                // include Ok, which reads only the answer counts, and they omit IsEmpty, which
                // doesn't read them.
                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(Status));

                OnPropertyChanged(nameof(WarningCount));
            }
        }

        [DataMember]
        public int AlarmCount
        {
            get { return _alarmCount; }
            set
            {
                if (_alarmCount == value)
                    return;

                _alarmCount = value;

                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(Status));

                OnPropertyChanged(nameof(AlarmCount));
            }
        }

        [DataMember]
        public int OkCount
        {
            get { return _okCount; }
            set
            {
                if (_okCount == value)
                    return;

                _okCount = value;

                OnPropertyChanged(nameof(UndefinedCount));
                OnPropertyChanged(nameof(PercentComplete));
                OnPropertyChanged(nameof(IsComplete));
                OnPropertyChanged(nameof(InProgress));
                OnPropertyChanged(nameof(Ok));
                OnPropertyChanged(nameof(Status));

                OnPropertyChanged(nameof(OkCount));
            }
        }

        [DataMember]
        public float MinimumInterval
        {
            get { return _minimumInterval; }
            set
            {
                // The value is a number of days, as MinimumIntervalTimespan reads it. Floats are
                // compared exactly, and a NaN never equals itself, so assigning NaN notifies every
                // time.
                if (_minimumInterval == value)
                    return;

                _minimumInterval = value;

                OnPropertyChanged(nameof(MinimumIntervalTimespan));
                OnPropertyChanged(nameof(CanCreateNewAfter));
                OnPropertyChanged(nameof(CanCreateNew));

                OnPropertyChanged(nameof(MinimumInterval));
            }
        }

        [DataMember]
        public DateTime? LastOpenFeedbackTimestamp
        {
            get { return _lastOpenFeedbackTimestamp; }
            set
            {
                // Lifted nullable comparison: two nulls are equal and return early, while null
                // against a value counts as a change.
                if (LastOpenFeedbackTimestamp == value)
                    return;

                _lastOpenFeedbackTimestamp = value;

                OnPropertyChanged(nameof(CanCreateNewAfter));
                OnPropertyChanged(nameof(CanCreateNew));

                OnPropertyChanged(nameof(LastOpenFeedbackTimestamp));
            }
        }

        [DataMember]
        public ExecutionMode ExecutionMode
        {
            get { return _executionMode; }
            set
            {
                if (_executionMode == value)
                    return;

                _executionMode = value;

                // CanCreateNew is notified because an automatic route makes it false regardless of
                // the interval.
                OnPropertyChanged(nameof(IsAutomatic));
                OnPropertyChanged(nameof(CanCreateNew));

                OnPropertyChanged(nameof(ExecutionMode));
            }
        }

        [DataMember]
        public RoutePrivacy Privacy
        {
            get { return _privacy; }
            set
            {
                if (_privacy == value)
                    return;

                _privacy = value;

                OnPropertyChanged(nameof(Privacy));
            }
        }

        [DataMember]
        public int? NotificationTypeID
        {
            get { return _notificationTypeID; }
            set
            {
                if (NotificationTypeID == value)
                    return;

                _notificationTypeID = value;

                OnPropertyChanged(nameof(NotificationTypeID));
            }
        }

        [DataMember]
        public float RiskCriteria
        {
            get { return _riskCriteria; }
            set
            {
                if (_riskCriteria == value)
                    return;

                _riskCriteria = value;

                OnPropertyChanged(nameof(RiskCriteria));
            }
        }

        [DataMember]
        public string Group
        {
            get { return _group; }
            set
            {
                if (String.Equals(_group, value, StringComparison.Ordinal))
                    return;

                _group = value;

                OnPropertyChanged(nameof(Group));
            }
        }

        [DataMember]
        public RouteType Type
        {
            get { return _type; }
            set
            {
                if (_type == value)
                    return;

                _type = value;

                OnPropertyChanged(nameof(Type));
            }
        }

        [DataMember]
        public bool HasPendingApproval
        {
            get { return _hasPendingApproval; }
            set
            {
                if (_hasPendingApproval == value)
                    return;

                _hasPendingApproval = value;

                OnPropertyChanged(nameof(HasPendingApproval));
            }
        }

        [DataMember]
        public int ScheduleID
        {
            get { return _scheduleId; }
            set
            {
                if (_scheduleId == value)
                    return;

                _scheduleId = value;

                OnPropertyChanged(nameof(ScheduleID));
            }
        }

        [DataMember]
        public IEnumerable<int> LocationIDs
        {
            get { return _locationIDs; }
            set
            {
                // object.Equals falls back to reference equality for collection types that don't
                // override Equals, such as arrays and List<int>. A new sequence with the same IDs
                // therefore still notifies, while changing an existing list in place raises
                // nothing.
                if (Equals(LocationIDs, value))
                    return;

                _locationIDs = value;

                OnPropertyChanged(nameof(LocationIDs));
            }
        }

        [DataMember]
        public IEnumerable<int> OperationalAreaIDs
        {
            get { return _operationalAreaIDs; }
            set
            {
                if (Equals(OperationalAreaIDs, value))
                    return;

                _operationalAreaIDs = value;

                OnPropertyChanged(nameof(OperationalAreaIDs));
            }
        }

        [DataMember]
        public IEnumerable<int> ObjectTypeIDs
        {
            get { return _objectTypeIDs; }
            set
            {
                if (Equals(ObjectTypeIDs, value))
                    return;

                _objectTypeIDs = value;

                OnPropertyChanged(nameof(ObjectTypeIDs));
            }
        }

        [DataMember]
        public IEnumerable<int> HierarchicalStructureIDs
        {
            get { return _hierarchicalStructureIDs; }
            set
            {
                if (Equals(HierarchicalStructureIDs, value))
                    return;

                _hierarchicalStructureIDs = value;

                OnPropertyChanged(nameof(HierarchicalStructureIDs));
            }
        }

        [DataMember]
        public IEnumerable<int> InstallationLocalIDs
        {
            get { return _installationLocalIDs; }
            set
            {
                if (Equals(InstallationLocalIDs, value))
                    return;

                _installationLocalIDs = value;

                OnPropertyChanged(nameof(InstallationLocalIDs));
            }
        }

        [DataMember]
        public IEnumerable<int> SuperiorInstallationLocalIDs
        {
            get { return _superiorInstallationLocalIDs; }
            set
            {
                if (Equals(SuperiorInstallationLocalIDs, value))
                    return;

                _superiorInstallationLocalIDs = value;

                OnPropertyChanged(nameof(SuperiorInstallationLocalIDs));
            }
        }

        /// <summary>
        /// Excluded from serialization, so a deserialized route holds 0 here until it is set
        /// locally.
        /// </summary>
        [IgnoreDataMember]
        public int AvailableRouteFeedbacks
        {
            get { return _availableRouteFeedbacks; }
            set
            {
                if (_availableRouteFeedbacks == value)
                    return;

                _availableRouteFeedbacks = value;

                OnPropertyChanged(nameof(AvailableRouteFeedbacks));
            }
        }

        #region Calculated

        /// <summary>
        /// False for every automatic route. Otherwise it is true when there is no open feedback
        /// timestamp (CanCreateNewAfter is null) or when the interval since that timestamp has
        /// passed in local time. Because it reads DateTime.Now, its value changes over time without
        /// any notification, so listeners must re-read it.
        /// </summary>
        [IgnoreDataMember]
        public bool CanCreateNew => !IsAutomatic && (!CanCreateNewAfter.HasValue || CanCreateNewAfter < DateTime.Now);

        [IgnoreDataMember]
        public TimeSpan MinimumIntervalTimespan
        {
            // Interprets MinimumInterval as days, with zero or negative values meaning no wait:
            // 1.5 gives 1 day 12 hours, and -2 gives TimeSpan.Zero.
            get { return MinimumInterval > 0 ? TimeSpan.FromDays(MinimumInterval) : TimeSpan.Zero; }
            set
            {
                if (TimeSpan.Equals(MinimumIntervalTimespan, value))
                    return;

                // Negative spans store 0. The span is narrowed to a float day count, so a value
                // read back may differ slightly from the one assigned; one hour stores about
                // 0.0416667 days.
                MinimumInterval = value > TimeSpan.Zero ? (float)value.TotalDays : 0;

                OnPropertyChanged(nameof(CanCreateNewAfter));
                OnPropertyChanged(nameof(CanCreateNew));

                OnPropertyChanged(nameof(MinimumIntervalTimespan));
            }
        }

        [IgnoreDataMember]
        public bool IsAutomatic => ExecutionMode == ExecutionMode.Automatic;

        [IgnoreDataMember]
        public bool IsEmpty => CheckListItemsCount < 1;

        /// <summary>
        /// Lifted addition: a null LastOpenFeedbackTimestamp yields null. A timestamp at 10:00 on
        /// day 1 plus an interval of 2.0 days gives 10:00 on day 3.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? CanCreateNewAfter => LastOpenFeedbackTimestamp + MinimumIntervalTimespan;

        /// <summary>
        /// Counts items without any answer, clamped to the range 0 to CheckListItemsCount. With 10
        /// items, 4 ok, 1 warning and 1 alarm give 4; 12 answers on 10 items give 0 rather than -2.
        /// </summary>
        [IgnoreDataMember]
        public float UndefinedCount => NumericExtensions.Clamp(CheckListItemsCount -
                                                    (OkCount + AlarmCount + WarningCount), 0, CheckListItemsCount);

        /// <summary>
        /// Answered fraction, clamped to the range 0 to 1. Zero items return 0 to avoid dividing by
        /// zero. Five answers on 10 items give 0.5, and 12 answers on 10 items give 1.
        /// </summary>
        [IgnoreDataMember]
        public float PercentComplete => NumericExtensions.Clamp(CheckListItemsCount == 0
            ? 0f
            : (float)(OkCount + AlarmCount + WarningCount) / CheckListItemsCount, 0f, 1f);

        /// <summary>
        /// Both this and InProgress read PercentComplete, so a complete route also reports
        /// InProgress as true.
        /// </summary>
        [IgnoreDataMember]
        public bool IsComplete => PercentComplete >= 1;

        [IgnoreDataMember]
        public bool InProgress => PercentComplete > 0;

        /// <summary>
        /// Any warning or alarm gives false; otherwise at least one ok answer gives true, and with
        /// no answers the result is null. Unlike Status, it ignores how many items remain
        /// unanswered.
        /// </summary>
        [IgnoreDataMember]
        public override bool? Ok => AlarmCount + WarningCount > 0 ? false : (OkCount > 0 ? true : new bool?());

        /// <summary>
        /// Computed by GetRiskStatus on every read and never cached.
        /// </summary>
        [IgnoreDataMember]
        public RiskFactorStatus Status => GetRiskStatus(this);

        #endregion

        #region Navigation properties

        /// <summary>
        /// Has no DataMember attribute, so related feedbacks aren't part of the serialized contract
        /// and a deserialized route has none here.
        /// </summary>
        public ICollection<RouteFeedback> Feedbacks
        {
            get { return _realtedFeedbacks; }
            set
            {
                // Uses the same reference check as the ID collections: only assigning a different
                // collection instance notifies.
                if (Equals(Feedbacks, value))
                    return;

                _realtedFeedbacks = value;

                OnPropertyChanged(nameof(Feedbacks));
            }
        }

        [IgnoreDataMember]
        public bool IsAvailableOffline
        {
            get { return _isAvailableOffline; }
            set
            {
                if (_isAvailableOffline == value)
                    return;

                _isAvailableOffline = value;

                OnPropertyChanged(nameof(IsAvailableOffline));
            }

        }
        #endregion

        /// <summary>
        /// Reads PercentComplete once into a local and formats it with the P specifier, so 0.5
        /// appears as a percentage in the current culture.
        /// </summary>
        public override string ToString()
        {
            var percentComplete = PercentComplete;
            var lastEdited = EditedTimestamp;

            return $"{{ID: {ID}, Ok: {Ok}, Name: '{Name}', ExecutionMode: {ExecutionMode}', Status: {Status}, PercentComplete: '{percentComplete:P}', EditedTimestamp: '{lastEdited}'}}";
        }

        /// <summary>
        /// Checks in precedence order. An empty route is Undefined even if answers exist, any alarm
        /// beats warnings, and Ok needs ok answers covering every item. With 10 items, 6 ok and no
        /// warnings or alarms give Undefined, 10 ok give Ok, and 9 ok with 1 warning give Warning.
        /// </summary>
        private static RiskFactorStatus GetRiskStatus(Route item)
        {
            if (item.IsEmpty)
                return RiskFactorStatus.Undefined;
            if (item.AlarmCount > 0)
                return RiskFactorStatus.Alarm;
            if (item.WarningCount > 0)
                return RiskFactorStatus.Warning;
            if (item.OkCount >= item.CheckListItemsCount)
                return RiskFactorStatus.Ok;

            return RiskFactorStatus.Undefined;
        }
    }
}
