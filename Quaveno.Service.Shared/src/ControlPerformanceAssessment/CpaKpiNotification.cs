/*
 * A serializable, change-notifying rule that ties a tag to one CPA KPI type, a limit and
 * condition, a re-send window and the channels (Kanban, logbook, email) to notify. GetKpiValue
 * turns KpiType into a selector over a ViewCpaKpi row, and the caller then assigns the selected
 * value to KpiValue. The three Should... methods read that value together with Limit,
 * ConditionalType, InhibitNotificationHours, LastSentNotification and one channel flag, so
 * KpiValue must be set before they are called. BoardsNames formats KanbanLists for display and is
 * re-announced whenever KanbanLists changes.
 */
using Ralronix.Domain.Common;
using Newtonsoft.Json;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using Quaveno.Service.Shared.Kanban;
using Quaveno.Service.Shared.Logbook;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Text;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [DataContract]
    public partial class CpaKpiNotification : DataValidatingModel
    {
        /// <summary>
        /// Each setter below returns early when the value is unchanged, so OnPropertyChanged fires
        /// only on a real change.
        /// </summary>
        [DataMember]
        public int IdNotification { get { return _idNotification; } set { if (_idNotification == value) return; _idNotification = value; OnPropertyChanged(nameof(IdNotification)); } }

        [DataMember]
        public int IdTag { get { return _idTag; } set { if (_idTag == value) return; _idTag = value; OnPropertyChanged(nameof(IdTag)); } }

        /// <summary>
        /// The Should... methods never read IsEnabled, so any gating on it happens in the caller.
        /// </summary>
        [DataMember]
        public bool IsEnabled { get { return _isEnabled; } set { if (_isEnabled == value) return; _isEnabled = value; OnPropertyChanged(nameof(IsEnabled)); } }

        [DataMember]
        public CpaKpiType KpiType { get { return _kpiType; } set { if (_kpiType == value) return; _kpiType = value; OnPropertyChanged(nameof(KpiType)); } }

        [DataMember]
        public bool SendToKanban { get { return _sendToKanban; } set { if (_sendToKanban == value) return; _sendToKanban = value; OnPropertyChanged(nameof(SendToKanban)); } }

        [DataMember]
        public bool SendToLogbook { get { return _sendToLogbook; } set { if (_sendToLogbook == value) return; _sendToLogbook = value; OnPropertyChanged(nameof(SendToLogbook)); } }

        [DataMember]
        public bool SendToEmail { get { return _sendToEmail; } set { if (_sendToEmail == value) return; _sendToEmail = value; OnPropertyChanged(nameof(SendToEmail)); } }

        /// <summary>
        /// Only LowerLimit and UpperLimit get their own comparison in IsKpiOutOfCondition; any
        /// other value is tested as exact equality with Limit.
        /// </summary>
        [DataMember]
        public ConditionType ConditionalType { get { return _conditionalType; } set { if (_conditionalType == value) return; _conditionalType = value; OnPropertyChanged(nameof(ConditionalType)); } }

        [DataMember]
        public float Limit { get { return _limit; } set { if (_limit == value) return; _limit = value; OnPropertyChanged(nameof(Limit)); } }

        /// <summary>
        /// Length of the re-send window in hours; null turns the window off, so every matching
        /// evaluation qualifies.
        /// </summary>
        [DataMember]
        public short? InhibitNotificationHours
        { get { return _inhibitNotificationHours; } set { if (_inhibitNotificationHours == value) return; _inhibitNotificationHours = value; OnPropertyChanged(nameof(InhibitNotificationHours)); } }

        /// <summary>
        /// Compared against DateTime.Now in IsPastInhibitNotificationTime, so it is read as local
        /// time; null means nothing has been sent yet. This class never updates it.
        /// </summary>
        [DataMember]
        public DateTime? LastSentNotification { get { return _lastSentNotification; } set { if (_lastSentNotification == value) return; _lastSentNotification = value; OnPropertyChanged(nameof(LastSentNotification)); } }

        /// <summary>
        /// Static Equals falls back to reference equality for arrays and lists, so assigning a new
        /// sequence with the same items still counts as a change. BoardsNames is derived from this
        /// list, so its change is raised here as well.
        /// </summary>
        [DataMember]
        public IEnumerable<ListDTO> KanbanLists { get { return _kanbanLists; } set { if (Equals(KanbanLists, value)) return; _kanbanLists = value; OnPropertyChanged(nameof(BoardsNames)); OnPropertyChanged(nameof(KanbanLists)); } }

        [DataMember]
        public IEnumerable<GroupDTO> Groups { get { return _groups; } set { if (Equals(Groups, value)) return; _groups = value; OnPropertyChanged(nameof(Groups)); } }

        [DataMember]
        public IEnumerable<Configuration.KeywordDTO> Keywords { get { return _keywords; } set { if (Equals(Keywords, value)) return; _keywords = value; OnPropertyChanged(nameof(Keywords)); } }

        /// <summary>
        /// Has no DataMember attribute, so it stays out of the data contract and must be filled
        /// again after deserialization. While it is null, all three Should... methods return false.
        /// </summary>
        public float? KpiValue { get { return kpiValue; } set { if (kpiValue == value) return; kpiValue = value; OnPropertyChanged(nameof(KpiValue)); } }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idNotification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _idTag;
        /// <summary>
        /// New instances start enabled, while the three channel flags start off.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _isEnabled = true;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private CpaKpiType _kpiType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _sendToKanban = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _sendToLogbook = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _sendToEmail = false;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ConditionType _conditionalType;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float _limit;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short? _inhibitNotificationHours;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime? _lastSentNotification;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<ListDTO> _kanbanLists;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<GroupDTO> _groups;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private IEnumerable<Configuration.KeywordDTO> _keywords;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float? kpiValue;

        /// <summary>
        /// Returns a delegate rather than a value, so one call can be reused on many ViewCpaKpi
        /// rows. Each case reads the view property with the same name as the enum member, apart
        /// from the two cases marked below. A KpiType with no case throws NotImplementedException,
        /// so a new CpaKpiType member needs a case here. The method is virtual, so a subclass can
        /// replace the mapping.
        /// </summary>
        public virtual Func<ViewCpaKpi, float?> GetKpiValue()
        {
            switch (KpiType)
            {
                // Cases for the Normal... members; the block from AbsAverageError onward covers
                // the Abs... members.
                case CpaKpiType.NormalAverageError:
                    return o => o.NormalAverageError;
                case CpaKpiType.NormalAutomaticModeTime:
                    return o => o.NormalAutomaticModeTime;
                case CpaKpiType.NormalIdealMode:
                    return o => o.NormalIdealMode;
                case CpaKpiType.NormalProcessVariableVariability:
                    return o => o.NormalProcessVariableVariability;
                case CpaKpiType.NormalProcessVariableVarianceOverRange:
                    return o => o.NormalProcessVariableVarianceOverRange;
                case CpaKpiType.NormalSetpointVariability:
                    return o => o.NormalSetpointVariability;
                case CpaKpiType.NormalOutputVariability:
                    return o => o.NormalOutputVariability;
                case CpaKpiType.NormalProcessVariableTravelOverRange:
                    return o => o.NormalProcessVariableTravelOverRange;
                case CpaKpiType.NormalSetpointTravelOverRange:
                    return o => o.NormalSetpointTravelOverRange;
                case CpaKpiType.NormalOutputTravelOverRange:
                    return o => o.NormalOutputTravelOverRange;
                case CpaKpiType.NormalProcessVariableCPK:
                    return o => o.NormalProcessVariableCPK;
                case CpaKpiType.NormalSetpointCPK:
                    return o => o.NormalSetpointCPK;
                case CpaKpiType.NormalOutputCPK:
                    return o => o.NormalOutputCPK;
                case CpaKpiType.NormalProcessVariableOutOfLimitsTime:
                    return o => o.NormalProcessVariableOutOfLimitsTime;
                case CpaKpiType.NormalOutputOutOfLimitsTime:
                    return o => o.NormalOutputOutOfLimitsTime;
                case CpaKpiType.NormalModeChanges:
                    return o => o.NormalModeChanges;
                case CpaKpiType.NormalAutoLocalSetpointChanges:
                    return o => o.NormalAutoLocalSetpointChanges;
                case CpaKpiType.NormalManualOutputChanges:
                    return o => o.NormalManualOutputChanges;
                case CpaKpiType.NormalSetpointCrossings:
                    return o => o.NormalSetpointCrossings;
                case CpaKpiType.NormalIAE:
                    return o => o.NormalIAE;
                case CpaKpiType.NormalProcessVariableReversals:
                    return o => o.NormalProcessVariableReversals;
                case CpaKpiType.NormalSetpointReversals:
                    return o => o.NormalSetpointReversals;
                case CpaKpiType.NormalOutputReversals:
                    return o => o.NormalOutputReversals;
                case CpaKpiType.NormalProcessVariableDisturbance:
                    return o => o.NormalProcessVariableDisturbance;
                case CpaKpiType.NormalSetpointDisturbance:
                    return o => o.NormalSetpointDisturbance;
                case CpaKpiType.NormalOutputDisturbance:
                    return o => o.NormalOutputDisturbance;
                case CpaKpiType.AbsAverageError:
                    return o => o.AbsAverageError;
                case CpaKpiType.AbsAutomaticModeTime:
                    return o => o.AbsAutomaticModeTime;
                // The view property is AbsIdealModeTime, not the enum member's name.
                case CpaKpiType.AbsIdealMode:
                    return o => o.AbsIdealModeTime;
                case CpaKpiType.AbsProcessVariableVariability:
                    return o => o.AbsProcessVariableVariability;
                case CpaKpiType.AbsProcessVariableVarianceOverRange:
                    return o => o.AbsProcessVariableVarianceOverRange;
                case CpaKpiType.AbsSetpointVariability:
                    return o => o.AbsSetpointVariability;
                case CpaKpiType.AbsOutputVariability:
                    return o => o.AbsOutputVariability;
                case CpaKpiType.AbsProcessVariableTravelOverRange:
                    return o => o.AbsProcessVariableTravelOverRange;
                case CpaKpiType.AbsSetpointTravelOverRange:
                    return o => o.AbsSetpointTravelOverRange;
                case CpaKpiType.AbsOutputTravelOverRange:
                    return o => o.AbsOutputTravelOverRange;
                case CpaKpiType.AbsProcessVariableCPK:
                    return o => o.AbsProcessVariableCPK;
                case CpaKpiType.AbsSetpointCPK:
                    return o => o.AbsSetpointCPK;
                case CpaKpiType.AbsOutputCPK:
                    return o => o.AbsOutputCPK;
                case CpaKpiType.AbsProcessVariableOutOfLimitsTime:
                    return o => o.AbsProcessVariableOutOfLimitsTime;
                case CpaKpiType.AbsOutputOutOfLimitsTime:
                    return o => o.AbsOutputOutOfLimitsTime;
                case CpaKpiType.AbsModeChanges:
                    return o => o.AbsModeChanges;
                case CpaKpiType.AbsAutoLocalSetpointChanges:
                    return o => o.AbsAutoLocalSetpointChanges;
                case CpaKpiType.AbsManualOutputChanges:
                    return o => o.AbsManualOutputChanges;
                case CpaKpiType.AbsSetpointCrossings:
                    return o => o.AbsSetpointCrossings;
                case CpaKpiType.AbsIAE:
                    return o => o.AbsIAE;
                case CpaKpiType.AbsProcessVariableReversals:
                    return o => o.AbsProcessVariableReversals;
                case CpaKpiType.AbsSetpointReversals:
                    return o => o.AbsSetpointReversals;
                case CpaKpiType.AbsOutputReversals:
                    return o => o.AbsOutputReversals;
                case CpaKpiType.AbsProcessVariableAverage:
                    return o => o.AbsProcessVariableAverage;
                case CpaKpiType.AbsProcessVariableMinimum:
                    return o => o.AbsProcessVariableMinimum;
                case CpaKpiType.AbsProcessVariableMaximum:
                    return o => o.AbsProcessVariableMaximum;
                case CpaKpiType.AbsProcessVariableStandardDeviation:
                    return o => o.AbsProcessVariableStandardDeviation;
                case CpaKpiType.AbsSetpointAverage:
                    return o => o.AbsSetpointAverage;
                case CpaKpiType.AbsSetpointMinimum:
                    return o => o.AbsSetpointMinimum;
                case CpaKpiType.AbsSetpointMaximum:
                    return o => o.AbsSetpointMaximum;
                case CpaKpiType.AbsSetpointStandardDeviation:
                    return o => o.AbsSetpointStandardDeviation;
                case CpaKpiType.AbsOutputAverage:
                    return o => o.AbsOutputAverage;
                case CpaKpiType.AbsOutputMinimum:
                    return o => o.AbsOutputMinimum;
                case CpaKpiType.AbsOutputMaximum:
                    return o => o.AbsOutputMaximum;
                case CpaKpiType.AbsOutputStandardDeviation:
                    return o => o.AbsOutputStandardDeviation;
                case CpaKpiType.AbsQualityTime:
                    return o => o.AbsQualityTime;
                case CpaKpiType.AbsOperationalTime:
                    return o => o.AbsOperationalTime;
                case CpaKpiType.AbsProcessVariableTravel:
                    return o => o.AbsProcessVariableTravel;
                case CpaKpiType.AbsSetpointTravel:
                    return o => o.AbsSetpointTravel;
                case CpaKpiType.AbsOutputTravel:
                    return o => o.AbsOutputTravel;
                case CpaKpiType.AbsProcessVariableDisturbance:
                    return o => o.AbsProcessVariableDisturbance;
                case CpaKpiType.AbsSetpointDisturbance:
                    return o => o.AbsSetpointDisturbance;
                case CpaKpiType.AbsOutputDisturbance:
                    return o => o.AbsOutputDisturbance;
                case CpaKpiType.AbsProcessVariableSaturationTime:
                    return o => o.AbsProcessVariableSaturationTime;
                // This enum member reads the view's AbsOutputSaturationTime property.
                case CpaKpiType.AbsOutputOutOfRangeLimitsTime:
                    return o => o.AbsOutputSaturationTime;
                case CpaKpiType.AbsProcessVariableCp:
                    return o => o.AbsProcessVariableCp;
                case CpaKpiType.AbsOpportunityGap:
                    return o => o.AbsOpportunityGap;
                case CpaKpiType.AbsControlUpTime:
                    return o => o.AbsControlUpTime;
                case CpaKpiType.AbsOutputLowerSaturationTime:
                    return o => o.AbsOutputLowerSaturationTime;
                case CpaKpiType.AbsOutputUpperSaturationTime:
                    return o => o.AbsOutputUpperSaturationTime;
                case CpaKpiType.AbsOutputOutOfLowerSpecLimitTime:
                    return o => o.AbsOutputOutOfLowerSpecLimitTime;
                case CpaKpiType.AbsOutputOutOfUpperSpecLimitTime:
                    return o => o.AbsOutputOutOfUpperSpecLimitTime;
                // Normal... members that are listed after the Abs... block.
                case CpaKpiType.NormalProcessVariableSaturationTime:
                    return o => o.NormalProcessVariableSaturationTime;
                case CpaKpiType.NormalOutputSaturationTime:
                    return o => o.NormalOutputSaturationTime;
                case CpaKpiType.NormalOperationalFactor:
                    return o => o.NormalOperationalFactor;
                case CpaKpiType.NormalProcessVariableCp:
                    return o => o.NormalProcessVariableCp;
                case CpaKpiType.NormalControlUpTime:
                    return o => o.NormalControlUpTime;
                // Reached by any CpaKpiType member without a case above, including values cast
                // from unlisted integers.
                default:
                    throw new NotImplementedException("No implementation for this CPA Kpi");
            }
        }

        /// <summary>
        /// The three Should... methods share the same first two tests and differ only in the
        /// channel flag. Because &amp;&amp; short-circuits, the flag is checked last. Example:
        /// LowerLimit, Limit 50, KpiValue 40 gives 40 &lt;= 50, so the condition is true. With the
        /// window passed and SendToKanban true, the result is true.
        /// </summary>
        public bool ShouldSendKanbanCard()
        {
            return IsKpiOutOfCondition() && IsPastInhibitNotificationTime() && SendToKanban;
        }

        /// <summary>
        /// Same tests as ShouldSendKanbanCard, gated by SendToLogbook instead.
        /// </summary>
        public bool ShouldSendLogbookNotification()
        {
            return IsKpiOutOfCondition() && IsPastInhibitNotificationTime() && SendToLogbook;
        }

        /// <summary>
        /// Same tests as ShouldSendKanbanCard, gated by SendToEmail. For UpperLimit with Limit 80,
        /// a KpiValue of 80 already qualifies because the test is &gt;=.
        /// </summary>
        public bool ShouldSendEmailNotification()
        {
            return IsKpiOutOfCondition() && IsPastInhibitNotificationTime() && SendToEmail;
        }

        /// <summary>
        /// The KPI value meets the rule's condition against Limit (a missing value never does).
        /// </summary>
        private bool IsKpiOutOfCondition() => KpiValue.HasValue &&
            (ConditionalType == ConditionType.LowerLimit ? KpiValue <= Limit
                : ConditionalType == ConditionType.UpperLimit ? KpiValue >= Limit : KpiValue == Limit);

        /// <summary>
        /// True when no window is configured, when nothing has been sent yet, or when enough time
        /// has passed since LastSentNotification. Reading the time does not record a send, so the
        /// caller must update LastSentNotification after notifying, or the window never applies.
        /// </summary>
        private bool IsPastInhibitNotificationTime()
        {
            // A null window means there is nothing to wait for.
            if (InhibitNotificationHours == null)
                return true;

            // No earlier send means there is nothing to wait after.
            if (LastSentNotification == null)
                return true;

            // The elapsed hours are multiplied by 1.1 and must be strictly greater than the
            // window, so the window ends at about window / 1.1 hours. Example: with a 24-hour
            // window, 22 hours elapsed gives 24.2 > 24, which is true, and the cut-off is about
            // 21.8 hours. A LastSentNotification later than DateTime.Now gives a negative product
            // and returns false.
            if (((DateTime.Now.Subtract(LastSentNotification.Value).TotalHours) * 1.1) > InhibitNotificationHours)
                return true;
            return false;
        }

        /// <summary>
        /// Derived display text, so it is kept out of serialization; the KanbanLists setter raises
        /// its change.
        /// </summary>
        [IgnoreDataMember]
        public string BoardsNames
        {
            get
            {
                StringBuilder sb = new StringBuilder();

                // A null KanbanLists is treated as empty, which yields an empty string.
                foreach (var list in KanbanLists ?? new ListDTO[] { })
                {
                    // Every entry is followed by ", ", including the last one, which is trimmed
                    // below.
                    sb.Append(list.BoardName + ": " + list.Title + ", ");
                }

                // Drops the trailing ", " only when something was appended. Example: lists (Ops,
                // To do) and (QA, Done) build "Ops: To do, QA: Done, ", which becomes "Ops: To do,
                // QA: Done".
                return sb.Length == 0 ? sb.ToString() : sb.Remove(sb.Length - 2, 2).ToString();
            }
        }
    }
}
