/*
 * Flat serializable record joining a timestamp, a tag's names, a count, six status flags, five
 * impact figures and many classification strings. Only DayOfWeek and HourOfDay hold logic: they
 * are computed from Timestamp rather than stored. Every other member is an auto-property with no
 * validation, so nulls, zeros and any mix of flags pass through unchanged.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;

namespace Quaveno.Service.Shared.StatisticalProcessControl
{
    [DataContract]
    public class VariablesOutOfLimits
    {
        [DataMember]
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// Recomputed from Timestamp on each read, so it follows Timestamp whenever that is set and
        /// cannot be assigned on its own.
        /// </summary>
        [DataMember]
        public DayOfWeek DayOfWeek => Timestamp.DayOfWeek;
        /// <summary>
        /// Two-digit hour taken from Timestamp, for example 07:45 gives "07" and 23:10 gives "23".
        /// Like DayOfWeek it has no setter.
        /// </summary>
        [DataMember]
        public string HourOfDay => String.Format("{0:00}", Timestamp.Hour);
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public int Count { get; set; }
        [DataMember]
        public string TagName { get; set; }
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// Stored separately from TagName and Description; nothing here builds it from them, so it
        /// can disagree with both.
        /// </summary>
        [DataMember]
        public string TagNameAndDescription { get; set; }
        /// <summary>
        /// Six independent status booleans with no rule tying them together. Any combination,
        /// including all false, can be carried.
        /// </summary>
        [DataMember]
        public bool LowerNormalStatus { get; set; }
        [DataMember]
        public bool UpperNormalStatus { get; set; }
        [DataMember]
        public bool LowerSpecificationStatus { get; set; }
        [DataMember]
        public bool UpperSpecificationStatus { get; set; }
        [DataMember]
        public bool RateOfChangeStatus { get; set; }
        [DataMember]
        public bool BooleanStatus { get; set; }
        [DataMember]
        public TagEventPriority Priority { get; set; }
        /// <summary>
        /// Five float impact figures with no range checks. Unset ones read as 0.
        /// </summary>
        [DataMember]
        public float ProductionImpact { get; set; }
        [DataMember]
        public float CostImpact { get; set; }
        [DataMember]
        public float QualityImpact { get; set; }
        [DataMember]
        public float SafetyImpact { get; set; }
        [DataMember]
        public float EnvironmentalImpact { get; set; }
        [DataMember]
        public TagType TagType { get; set; }
        [DataMember]
        public string Process { get; set; }
        [DataMember]
        public string Area { get; set; }
        [DataMember]
        public string SubArea { get; set; }
        [DataMember]
        public string CustomerProcess { get; set; }
        [DataMember]
        public string CustomerArea { get; set; }
        [DataMember]
        public string VariableType { get; set; }
        [DataMember]
        public string ProcessGroup { get; set; }
        [DataMember]
        public string ProcessSubGroup { get; set; }
        [DataMember]
        public string ProcessEquipment { get; set; }
        [DataMember]
        public string EquipmentFamily { get; set; }
        [DataMember]
        public string Criticality { get; set; }
        [DataMember]
        public string Mill { get; set; }
        [DataMember]
        public string MillLine { get; set; }
        /// <summary>
        /// Ten numbered string dimensions with no fixed meaning in this class. Each stays null
        /// unless assigned.
        /// </summary>
        [DataMember]
        public string Dimension1 { get; set; }
        [DataMember]
        public string Dimension2 { get; set; }
        [DataMember]
        public string Dimension3 { get; set; }
        [DataMember]
        public string Dimension4 { get; set; }
        [DataMember]
        public string Dimension5 { get; set; }
        [DataMember]
        public string Dimension6 { get; set; }
        [DataMember]
        public string Dimension7 { get; set; }
        [DataMember]
        public string Dimension8 { get; set; }
        [DataMember]
        public string Dimension9 { get; set; }
        [DataMember]
        public string Dimension10 { get; set; }
    }
}
