/*
 * Holds the data shapes for control performance assessment and does little computing of its own.
 * TagInfoRating is the only type with behaviour on write: each setter stores a value and raises a
 * change notification only when the value really changes. CpaEvents and TopKPI are data contracts
 * whose captions come from the Strings resources. The View*, WorstVariability and VariabilityInfo
 * classes are flat rows that callers fill from elsewhere. Their few read-only properties turn
 * stored values into display text or a difference, so they are recomputed from the current
 * property values on every read.
 */
using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Extensions;
using Quaveno.Service.Shared.ControlPerformanceAssessment.Enums;
using GalraTec;
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Each setter compares the incoming value with its backing field and returns early when they
    /// are equal, so listeners hear only about real changes. Setting Rating to 3 twice raises one
    /// notification, not two. OnPropertyChanged is called after the field is updated, so a handler
    /// that reads the property back sees the new value.
    /// </summary>
    public class TagInfoRating : DataValidatingModel
    {
        /// <summary>
        /// Never keeps the backing fields out of the debugger's variable windows, so only the
        /// public properties appear there.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idTagRating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int idTag;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float rating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private float averageRating;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int editedBy;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private DateTime editedTimestamp;

        public int IdTagRating
        {
            get => idTagRating;
            set
            {
                // Integer ids compare exactly, so an unchanged value raises no notification.
                if (idTagRating == value)
                    return;

                idTagRating = value;
                // The name is passed as a string literal. It must match the property name exactly
                // for listeners that filter notifications by name.
                this.OnPropertyChanged("IdTagRating");
            }
        }
        public int IdTag
        {
            get => idTag;
            set
            {
                if (idTag == value)
                    return;

                idTag = value;
                this.OnPropertyChanged("IdTag");
            }
        }
        public float Rating
        {
            get => rating;
            set
            {
                // Float equality is exact, so 0.1f + 0.2f stored after 0.3f counts as a change and
                // notifies. NaN is never equal to itself, so assigning NaN over a stored NaN
                // notifies each time.
                if (rating == value)
                    return;

                rating = value;
                this.OnPropertyChanged("Rating");
            }
        }
        public float AverageRating
        {
            get => averageRating;
            set
            {
                // Same exact-equality rule as Rating, including the NaN case.
                if (averageRating == value)
                    return;

                averageRating = value;
                this.OnPropertyChanged("AverageRating");
            }
        }
        public int EditedBy
        {
            get => editedBy;
            set
            {
                if (editedBy == value)
                    return;

                editedBy = value;
                this.OnPropertyChanged("EditedBy");
            }
        }
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // DateTime.Equals compares ticks only and ignores Kind. A Utc value and a Local
                // value with the same tick count are treated as equal, so neither the field nor
                // its Kind is replaced and no notification is raised.
                if (DateTime.Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                this.OnPropertyChanged("EditedTimestamp");
            }
        }
    }

    /// <summary>
    /// Only DataMember properties take part in data contract serialization. Each Display attribute
    /// names a Strings resource entry through nameof, so the caption is the localized text rather
    /// than the property name.
    /// </summary>
    [DataContract]
    public class CpaEvents
    {

        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.EventsType), ResourceType = typeof(Strings))]
        public string EventsType { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.EventsTypeId), ResourceType = typeof(Strings))]
        public int EventsTypeId { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(Strings))]
        public string TagName { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public string Area { get; set; }

        /// <summary>
        /// Nullable, so a row can carry no count at all, which is distinct from a count of 0.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Count), ResourceType = typeof(Strings))]
        public int? Count { get; set; }
    }

    /// <summary>
    /// Summarizes one KPI value per tag for display. Only the DataMember properties are serialized,
    /// so the computed tooltip is built again on the receiving side from the transferred values.
    /// </summary>
    [DataContract]
    public class TopKPI
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.TagName), ResourceType = typeof(Strings))]
        public string TagName { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
        public string Description { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Area), ResourceType = typeof(Strings))]
        public string Area { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Value), ResourceType = typeof(Strings))]
        public float? Value { get; set; }

        [DataMember]
        [Display(Name = nameof(Strings.Variability), ResourceType = typeof(Strings))]
        public float? Variability { get; set; }

        /// <summary>
        /// These two values have no Display caption; within this type they are read only by
        /// ToolTipVariability.
        /// </summary>
        [DataMember]
        public float? StandardVariability { get; set; }
        [DataMember]
        public float? LimitVariability { get; set; }
        /// <summary>
        /// Kpi selects which tooltip layout ToolTipVariability builds.
        /// </summary>
        [DataMember]
        public KpiName Kpi { get; set; }

        /// <summary>
        /// Not a DataMember, so it is rebuilt on each read and never serialized. When the Kpi name
        /// is "OperationalFactor", the result is one line: the Normal caption, a space, the name,
        /// ": " and Variability. Any other Kpi gives three lines. For example, Variability 12.5,
        /// StandardVariability 10 and LimitVariability 15 produce "Abs &lt;name&gt;: 12.5", then
        /// "&lt;Standard&gt;: 10", then "&lt;Limit&gt;: 15". A null nullable prints as an empty
        /// string. If Kpi is not a defined member, Enum.GetName returns null and the name part is
        /// left empty.
        /// </summary>
        public string ToolTipVariability => Enum.GetName(typeof(KpiName), Kpi) == "OperationalFactor" ? Strings.Normal + " " + Enum.GetName(typeof(KpiName), Kpi) + ": " + Variability.ToString() : "Abs " + Enum.GetName(typeof(KpiName), Kpi) + ": " + Variability.ToString() + Environment.NewLine + Strings.Standard + ": " + StandardVariability.ToString() + Environment.NewLine + Strings.Limit + ": " + LimitVariability.ToString() ;
    }

    /// <summary>
    /// A plain row with no data contract. EditedBy and EditedTimestamp are nullable, so a comment
    /// row can have no editor recorded.
    /// </summary>
    public class  ViewCpaEventComments
    {
        public DateTime Timestamp { get; set; }
        public int IdTag { get; set; }
        public float OldValue { get; set; }
        public float NewValue { get; set; }
        public int IdEventsType { get; set; }
        public string Name { get; set; }
        public string EventType { get; set; }
        public string Comment { get; set; }
        public int?  EditedBy { get; set; }
        public DateTime?  EditedTimestamp { get; set; }
        public string EditedByName { get; set; }
    }

    /// <summary>
    /// One event row for a tag. The raw before and after values are stored as floats, and OldValue,
    /// NewValue and DiffOldNew interpret them according to EventType.
    /// </summary>
    public class ViewCpaEvents
    {
        /// <summary>
        /// Derived from Timestamp on each read, so it always follows the stored timestamp.
        /// </summary>
        public DayOfWeek DayOfWeek => Timestamp.DayOfWeek;

        public DateTime Timestamp { get; set; }

        public int IdTag { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public EventType EventType { get; set; }

        /// <summary>
        /// These floats are the source for the OldValue, NewValue and DiffOldNew properties below;
        /// setting them changes what those properties return.
        /// </summary>
        public float OldValueFloat { get; set; }
        public float NewValueFloat { get; set; }

        /// <summary>
        /// For Mode events the float is a status code. It is cast to int, which truncates toward
        /// zero, so 2.9f becomes 2. It is then cast to ControlStatus and shown through
        /// GetNameDisplay. Other event types print the number with float.ToString, which uses the
        /// current culture's decimal separator.
        /// </summary>
        public string OldValue { get { if (EventType == EventType.Mode)
                {
                    return ((ControlStatus)(int)OldValueFloat).GetNameDisplay();
                }
                else
                {
                    return OldValueFloat.ToString();
                } } }

        /// <summary>
        /// Mirrors OldValue, reading NewValueFloat instead.
        /// </summary>
        public string NewValue { get { if (EventType == EventType.Mode)
                {
                    return ((ControlStatus)(int)NewValueFloat).GetNameDisplay();
                }
                else
                {
                    return NewValueFloat.ToString();
                } } }

        public string Process { get; set; }

        public string Area { get; set; }

        public string SubArea { get; set; }

        public string CustomerProcess { get; set; }

        public string CustomerArea { get; set; }

        public string VariableType { get; set; }

        public string ProcessGroup { get; set; }

        public string ProcessSubGroup { get; set; }

        public string ProcessEquipment { get; set; }

        public string EquipmentFamily { get; set; }

        public string Criticality { get; set; }

        public string EquipmentIdentification { get; set; }

        public string Mill { get; set; }

        public string MillLine { get; set; }

        public string ProductionImpact { get; set; }

        public string CostImpact { get; set; }

        public string QualityImpact { get; set; }

        public string SafetyImpact { get; set; }

        public string EnvironmentalImpact { get; set; }

        public bool ContinuousMonitoring { get; set; }

        /// <summary>
        /// Nullable, so a missing count stays null rather than becoming 0.
        /// </summary>
        public int? ValueCount { get; set; }

        /// <summary>
        /// String concatenation treats null as empty, so a null Description yields "Name ()".
        /// </summary>
        public string NameAndDescription { get { return Name + " (" + Description + ")"; } }

        /// <summary>
        /// Mode events return 0 instead of subtracting status codes. Otherwise the result is the
        /// new value minus the old, so Old 40.5 and New 42.0 give 1.5. The type is nullable, but
        /// this expression never yields null.
        /// </summary>
        public float? DiffOldNew { get { return EventType == EventType.Mode ? 0 : NewValueFloat - OldValueFloat; } }
    }

    /// <summary>
    /// One KPI row per tag and Timestamp. It has descriptive text columns, Abs values, and three
    /// families of Normal values that mostly share member names: Normal, PreviousNormal and
    /// LastNormal. Nullable measures can be left empty when no value is available.
    /// </summary>
    public class ViewCpaKpi
    {
        /// <summary>
        /// Uses Timestamp, not LastTimestamp, so rows group by the day on which their period
        /// starts.
        /// </summary>
        public DayOfWeek DayOfWeek { get { return Timestamp.DayOfWeek; } }
        /// <summary>
        /// Hour and WeekNumber are stored as ready-made text and are not derived from Timestamp
        /// here.
        /// </summary>
        public string Hour { get; set; }
        public string WeekNumber { get; set; }

        public DateTime Timestamp { get; set; }
        public DateTime LastTimestamp { get; set; }

        public int IdTag { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public string Process { get; set; }

        public string Area { get; set; }

        public string SubArea { get; set; }

        public string CustomerProcess { get; set; }

        public string CustomerArea { get; set; }

        public string ProcessGroup { get; set; }

        public string ProcessSubGroup { get; set; }

        public string Grade { get; set; }

        public string ProcessEquipment { get; set; }

        public string EquipmentFamily { get; set; }

        public string Criticality { get; set; }

        public string EquipmentIdentification { get; set; }

        public string Mill { get; set; }

        public string MillLine { get; set; }

        public string ProductionImpact { get; set; }

        public string CostImpact { get; set; }

        public string QualityImpact { get; set; }

        public string SafetyImpact { get; set; }

        public string EnvironmentalImpact { get; set; }

        public bool ContinuousMonitoring { get; set; }

        public string Dimension1 { get; set; }

        public string Dimension2 { get; set; }

        public string Dimension3 { get; set; }

        public string Dimension4 { get; set; }

        public string Dimension5 { get; set; }

        public string ProcessType { get; set; }

        public string VariableType { get; set; }

        public float StandardModeChanges { get; set; }

        public float LimitModeChanges { get; set; }

        /// <summary>
        /// string.Format renders a null argument as empty, so a null Description gives "Name ()",
        /// as in ViewCpaEvents.
        /// </summary>
        public string NameAndDescription { get { return string.Format("{0} ({1})", Name, Description);} }
        public bool AdvancedProcessControl { get; set; }

        public float? AbsProcessVariableAverage { get; set; }
        public float? AbsProcessVariableMinimum { get; set; }
        public float? AbsProcessVariableMaximum { get; set; }
        public float? AbsProcessVariableStandardDeviation { get; set; }
        public float? AbsSetpointAverage { get; set; }
        public float? AbsSetpointMinimum { get; set; }
        public float? AbsSetpointMaximum { get; set; }
        public float? AbsSetpointStandardDeviation { get; set; }
        public float? AbsOutputAverage { get; set; }
        public float? AbsOutputMinimum { get; set; }
        public float? AbsOutputMaximum { get; set; }
        public float? AbsOutputStandardDeviation { get; set; }
        /// <summary>
        /// Unlike the other Abs members, this one is not nullable. It cannot mark a missing value
        /// and reads as 0 until it is set.
        /// </summary>
        public float AbsQualityTime { get; set; }
        public float? AbsOperationalTime { get; set; }
        public float? AbsAutomaticModeTime { get; set; }
        public float? AbsIdealModeTime { get; set; }
        public float? AbsProcessVariableOutOfLimitsTime { get; set; }
        public float? AbsOutputOutOfLimitsTime { get; set; }
        public float? AbsModeChanges { get; set; }
        public float? AbsAutoLocalSetpointChanges { get; set; }
        public float? AbsManualOutputChanges { get; set; }
        public float? AbsSetpointCrossings { get; set; }
        public float? AbsIAE { get; set; }
        public float? AbsProcessVariableTravel { get; set; }
        public float? AbsProcessVariableReversals { get; set; }
        public float? AbsSetpointTravel { get; set; }
        public float? AbsSetpointReversals { get; set; }
        public float? AbsOutputTravel { get; set; }
        public float? AbsOutputReversals { get; set; }
        public float? AbsAverageError { get; set; }
        public float? AbsProcessVariableVariability { get; set; }
        public float? AbsProcessVariableVarianceOverRange { get; set; }
        public float? AbsSetpointVariability { get; set; }
        public float? AbsOutputVariability { get; set; }
        public float? AbsProcessVariableTravelOverRange { get; set; }
        public float? AbsSetpointTravelOverRange { get; set; }
        public float? AbsOutputTravelOverRange { get; set; }
        public float? AbsProcessVariableCPK { get; set; }
        public float? AbsSetpointCPK { get; set; }
        public float? AbsOutputCPK { get; set; }
        public float? AbsSampling { get; set; }
        public float? AbsSamplingPerformance { get; set; }
        public float? AbsProcessVariableDisturbance { get; set; }
        public float? AbsSetpointDisturbance { get; set; }
        public float? AbsOutputDisturbance { get; set; }
        public float? AbsProcessVariableSaturationTime { get; set; }
        public float? AbsOutputSaturationTime { get; set; }
        public float? AbsProcessVariableCp { get; set; }
        public float? AbsOpportunityGap { get; set; }        
        public float? AbsControlUpTime { get; set; }
        public float? AbsOutputUpperSaturationTime { get; set; }
        public float? AbsOutputLowerSaturationTime { get; set; }
        public float? AbsOutputOutOfLowerSpecLimitTime { get; set; }
        public float? AbsOutputOutOfUpperSpecLimitTime { get; set; }

        /// <summary>
        /// The Normal family has no counterpart for some Abs members and adds AggregatedPerformance
        /// and OperationalFactor, so the two families do not map one to one.
        /// </summary>
        public float? NormalAverageError { get; set; }
        public float? NormalAutomaticModeTime { get; set; }
        public float? NormalIdealMode { get; set; }
        public float? NormalProcessVariableVariability { get; set; }
        public float? NormalProcessVariableVarianceOverRange { get; set; }
        public float? NormalSetpointVariability { get; set; }
        public float? NormalOutputVariability { get; set; }
        public float? NormalProcessVariableTravelOverRange { get; set; }
        public float? NormalSetpointTravelOverRange { get; set; }
        public float? NormalOutputTravelOverRange { get; set; }
        public float? NormalProcessVariableCPK { get; set; }
        public float? NormalSetpointCPK { get; set; }
        public float? NormalOutputCPK { get; set; }
        public float? NormalProcessVariableOutOfLimitsTime { get; set; }
        public float? NormalOutputOutOfLimitsTime { get; set; }
        public float? NormalModeChanges { get; set; }
        public float? NormalAutoLocalSetpointChanges { get; set; }
        public float? NormalManualOutputChanges { get; set; }
        public float? NormalSetpointCrossings { get; set; }
        public float? NormalIAE { get; set; }
        public float? NormalProcessVariableReversals { get; set; }
        public float? NormalSetpointReversals { get; set; }
        public float? NormalOutputReversals { get; set; }
        public float? NormalAggregatedPerformance { get; set; }
        public float? NormalProcessVariableDisturbance { get; set; }
        public float? NormalSetpointDisturbance { get; set; }
        public float? NormalOutputDisturbance { get; set; }
        public float? NormalProcessVariableSaturationTime { get; set; }
        public float? NormalOutputSaturationTime { get; set; }
        public float? NormalOperationalFactor { get; set; }
        public float? NormalProcessVariableCp { get; set; }
        public float? NormalControlUpTime { get; set; }

        /// <summary>
        /// A parallel set for the previous period. Near its end it lists OutOfRangeLimitsTime
        /// members where the Normal family has SaturationTime members, so names do not always match
        /// across families.
        /// </summary>
        public float? PreviousNormalAverageError { get; set; }
        public float? PreviousNormalAutomaticModeTime { get; set; }
        public float? PreviousNormalIdealMode { get; set; }
        public float? PreviousNormalProcessVariableVariability { get; set; }
        public float? PreviousNormalProcessVariableVarianceOverRange { get; set; }
        public float? PreviousNormalSetpointVariability { get; set; }
        public float? PreviousNormalOutputVariability { get; set; }
        public float? PreviousNormalProcessVariableTravelOverRange { get; set; }
        public float? PreviousNormalSetpointTravelOverRange { get; set; }
        public float? PreviousNormalOutputTravelOverRange { get; set; }
        public float? PreviousNormalProcessVariableCPK { get; set; }
        public float? PreviousNormalSetpointCPK { get; set; }
        public float? PreviousNormalOutputCPK { get; set; }
        public float? PreviousNormalProcessVariableOutOfLimitsTime { get; set; }
        public float? PreviousNormalOutputOutOfLimitsTime { get; set; }
        public float? PreviousNormalModeChanges { get; set; }
        public float? PreviousNormalAutoLocalSetpointChanges { get; set; }
        public float? PreviousNormalManualOutputChanges { get; set; }
        public float? PreviousNormalSetpointCrossings { get; set; }
        public float? PreviousNormalIAE { get; set; }
        public float? PreviousNormalProcessVariableReversals { get; set; }
        public float? PreviousNormalSetpointReversals { get; set; }
        public float? PreviousNormalOutputReversals { get; set; }
        public float? PreviousNormalAggregatedPerformance { get; set; }
        public float? PreviousNormalProcessVariableDisturbance { get; set; }
        public float? PreviousNormalSetpointDisturbance { get; set; }
        public float? PreviousNormalOutputDisturbance { get; set; }
        public float? PreviousNormalProcessVariableOutOfRangeLimitsTime { get; set; }
        public float? PreviousNormalOutputOutOfRangeLimitsTime { get; set; }
        public float? PreviousNormalOperationalFactor { get; set; }
        public float? PreviousNormalProcessVariableCp { get; set; }
        public float? PreviousNormalControlUpTime { get; set; }

        /// <summary>
        /// The LastNormal family follows the same member list as PreviousNormal.
        /// </summary>
        public float? LastNormalAverageError { get; set; }
        public float? LastNormalAutomaticModeTime { get; set; }
        public float? LastNormalIdealMode { get; set; }
        public float? LastNormalProcessVariableVariability { get; set; }
        public float? LastNormalProcessVariableVarianceOverRange { get; set; }
        public float? LastNormalSetpointVariability { get; set; }
        public float? LastNormalOutputVariability { get; set; }
        public float? LastNormalProcessVariableTravelOverRange { get; set; }
        public float? LastNormalSetpointTravelOverRange { get; set; }
        public float? LastNormalOutputTravelOverRange { get; set; }
        public float? LastNormalProcessVariableCPK { get; set; }
        public float? LastNormalSetpointCPK { get; set; }
        public float? LastNormalOutputCPK { get; set; }
        public float? LastNormalProcessVariableOutOfLimitsTime { get; set; }
        public float? LastNormalOutputOutOfLimitsTime { get; set; }
        public float? LastNormalModeChanges { get; set; }
        public float? LastNormalAutoLocalSetpointChanges { get; set; }
        public float? LastNormalManualOutputChanges { get; set; }
        public float? LastNormalSetpointCrossings { get; set; }
        public float? LastNormalIAE { get; set; }
        public float? LastNormalProcessVariableReversals { get; set; }
        public float? LastNormalSetpointReversals { get; set; }
        public float? LastNormalOutputReversals { get; set; }
        public float? LastNormalAggregatedPerformance { get; set; }
        public float? LastNormalProcessVariableDisturbance { get; set; }
        public float? LastNormalSetpointDisturbance { get; set; }
        public float? LastNormalOutputDisturbance { get; set; }
        public float? LastNormalProcessVariableOutOfRangeLimitsTime { get; set; }
        public float? LastNormalOutputOutOfRangeLimitsTime { get; set; }
        public float? LastNormalOperationalFactor { get; set; }
        public float? LastNormalProcessVariableCp { get; set; }
        public float? LastNormalControlUpTime { get; set; }
    }

    /// <summary>
    /// One row per area and PID tuning state, with an optional tag count.
    /// </summary>
    public class ViewCpaPidTunePlanning
    {
        public int IdArea { get; set; }
        public string Area { get; set; }        
        public PIDTuner.State PIDState { get; set; }
        /// <summary>
        /// Enum.GetName returns the member name, such as the text of a defined PIDTuner.State. It
        /// returns null when PIDState holds a number that is not a defined member.
        /// </summary>
        public string PIDStateDesc { get { return Enum.GetName(typeof(PIDTuner.State), PIDState); } }
        public int? CountTags { get; set; }
    }

    /// <summary>
    /// A search result row describing one tag and its classification columns. EngLow is a double,
    /// while the measures in the other rows here are floats.
    /// </summary>
    public class ViewCpaTagInfoTagSearch
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool IsCascadeIdealMode { get; set; }

        public string Process { get; set; }

        public string Area { get; set; }

        public string CustomerProcess { get; set; }

        public string CustomerArea { get; set; }

        public string ProcessGroup { get; set; }

        public string ProcessSubGroup { get; set; }

        public string ProcessEquipment { get; set; }

        public string EquipmentFamily { get; set; }

        public string Criticality { get; set; }

        public string EquipmentIdentification { get; set; }

        public string Mill { get; set; }

        public string MillLine { get; set; }

        public string Dimension1 { get; set; }

        public string Dimension2 { get; set; }

        public string Dimension3 { get; set; }

        public string Dimension4 { get; set; }

        public string Dimension5 { get; set; }

        public double EngLow { get; set; }

        public bool ContinuousMonitoring { get; set; }

        public PIDTuner.State PIDState { get; set; }
    }

    /// <summary>
    /// Groups one tag's values as a nested array, one VariabilityInfo per timestamp. The array is
    /// null until it is assigned.
    /// </summary>
    public class WorstVariability
    {
        public int IdTag { get; set; }
        public string TagName { get; set; }
        public string Description { get; set; }
        public VariabilityInfo[] Variabilities { get; set; }
    }

    public class VariabilityInfo
    {
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Status is an int here but a byte in WorstVariabilityKPI. Moving a value into the byte
        /// form needs an explicit cast, and only 0 to 255 fits.
        /// </summary>
        public int Status { get; set; }
        public float? Value { get; set; }
    }

    /// <summary>
    /// A flat form of the same data: each row repeats the tag fields for a single timestamp, where
    /// WorstVariability nests the values under one tag.
    /// </summary>
    public class WorstVariabilityKPI
    {
        public int IdTag { get; set; }
        public string TagName { get; set; }
        public string Description { get; set; }
        public DateTime Timestamp { get; set; }
        public byte Status { get; set; }
        /// <summary>
        /// Nullable, so a timestamp can be reported with no value.
        /// </summary>
        public float? Value { get; set; }
    }
}
