/*
 * Carries the OEE settings of one production as a flat data contract. These cover identifiers,
 * preprocessing and consolidation modes, logging switches, engineering units, a goal, many low and
 * low-low limit pairs, display choices and the production limits. Plain auto-properties hold the
 * values with no change notification or validation. Each DataMember Order fixes the sequence, 1 to
 * 38, in which data-contract serialization writes and reads the members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class OEEProductionPackage
    {
        [DataMember(Order = 1)]
        public Guid IdProduction { get; set; }

        [DataMember(Order = 2)]
        public float ProductionFactor { get; set; }

        [DataMember(Order = 3)]
        public int PreprocessingMode { get; set; }

        [DataMember(Order = 4)]
        public int ConsolidationMode { get; set; }

        [DataMember(Order = 5)]
        public bool LogAvailabilityLosses { get; set; }

        [DataMember(Order = 6)]
        public string AvailabilityEngUnit { get; set; }

        [DataMember(Order = 7)]
        public bool LogProductionLosses { get; set; }

        [DataMember(Order = 8)]
        public bool LogGapToGoal { get; set; }

        [DataMember(Order = 9)]
        public bool SummaryToLogBook { get; set; }

        [DataMember(Order = 10)]
        public string ProductionEngUnit { get; set; }

        /// <summary>
        /// DesignCapacity is the only nullable numeric member, so a missing capacity stays null
        /// instead of becoming 0 like the other floats.
        /// </summary>
        [DataMember(Order = 11)]
        public float? DesignCapacity { get; set; }

        [DataMember(Order = 12)]
        public float LowLimit { get; set; }

        [DataMember(Order = 13)]
        public float GoalLowLimit { get; set; }

        [DataMember(Order = 14)]
        public float Goal { get; set; }

        /// <summary>
        /// From here to TotalAvailability, each metric gets a LowLimit and a LowLowLimit; nothing
        /// in the class checks that the low-low value sits below the low one.
        /// </summary>
        [DataMember(Order = 15)]
        public float StabilityLowLimit { get; set; }

        [DataMember(Order = 16)]
        public float StabilityLowLowLimit { get; set; }

        [DataMember(Order = 17)]
        public float TEEPLowLimit { get; set; }

        [DataMember(Order = 18)]
        public float TEEPLowLowLimit { get; set; }

        [DataMember(Order = 19)]
        public float TotalUtilizationLowLimit { get; set; }

        [DataMember(Order = 20)]
        public float TotalUtilizationLowLowLimit { get; set; }

        [DataMember(Order = 21)]
        public float UtilizationLowLimit { get; set; }

        [DataMember(Order = 22)]
        public float UtilizationLowLowLimit { get; set; }

        [DataMember(Order = 23)]
        public float OEELowLimit { get; set; }

        [DataMember(Order = 24)]
        public float OEELowLowLimit { get; set; }

        [DataMember(Order = 25)]
        public float AvailabilityLowLimit { get; set; }

        [DataMember(Order = 26)]
        public float AvailabilityLowLowLimit { get; set; }

        [DataMember(Order = 27)]
        public float PerformanceLowLimit { get; set; }

        [DataMember(Order = 28)]
        public float PerformanceLowLowLimit { get; set; }

        [DataMember(Order = 29)]
        public float PlanningLowLimit { get; set; }

        [DataMember(Order = 30)]
        public float PlanningLowLowLimit { get; set; }

        [DataMember(Order = 31)]
        public float TotalAvailabilityLowLimit { get; set; }

        [DataMember(Order = 32)]
        public float TotalAvailabilityLowLowLimit { get; set; }

        [DataMember(Order = 33)]
        public string ShortDescription { get; set; }

        [DataMember(Order = 34)]
        public bool UseAvailabilityToOverview { get; set; }

        [DataMember(Order = 35)]
        public bool UsePerformanceToOverview { get; set; }

        /// <summary>
        /// Order is an ordinary short property serialized at position 36; it is unrelated to the
        /// DataMember Order values.
        /// </summary>
        [DataMember(Order = 36)]
        public short Order { get; set; }

        /// <summary>
        /// PreProcessingOption is a separate member from PreprocessingMode at position 3, and both
        /// are serialized.
        /// </summary>
        [DataMember(Order = 37)]
        public int PreProcessingOption { get; set; }

        /// <summary>
        /// Being virtual lets a subclass override it; it is null when no limits were set or sent.
        /// </summary>
        [DataMember(Order = 38)]
        public virtual ICollection<OEEProductionLimitsPackage> ProductionLimits { get; set; }
    }
}
