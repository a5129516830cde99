/*
 * Holds per-tag normal average values of control performance figures as a plain data contract with
 * no logic. Every figure is a nullable float, so a missing value stays null instead of being read
 * as zero. No DataMember sets an Order, so DataContractSerializer writes the members in
 * alphabetical order rather than in declaration order.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    [DataContract]
    public class KPINormalAverage
    {
        /// <summary>
        /// The only numeric member that is not nullable, so an unset value serializes as 0 rather
        /// than being omitted or written as nil.
        /// </summary>
        [DataMember]
        public int IdTag { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Area { get; set; }

        /// <summary>
        /// Like every figure below, this is a single-precision float, about seven significant
        /// digits, and null marks an absent value rather than zero.
        /// </summary>
        [DataMember]
        public float? NormalAverageError { get; set; }

        [DataMember]
        public float? NormalAutomaticModeTime { get; set; }

        [DataMember]
        public float? NormalIdealMode { get; set; }

        [DataMember]
        public float? NormalProcessVariableVariability { get; set; }
        
        [DataMember]
        public float? NormalProcessVariableVarianceOverRange { get; set; }

        [DataMember]
        public float? NormalSetpointVariability { get; set; }

        [DataMember]
        public float? NormalOutputVariability { get; set; }

        [DataMember]
        public float? NormalProcessVariableTravelOverRange { get; set; }

        [DataMember]
        public float? NormalSetpointTravelOverRange { get; set; }

        [DataMember]
        public float? NormalOutputTravelOverRange { get; set; }

        [DataMember]
        public float? NormalProcessVariableCPK { get; set; }

        [DataMember]
        public float? NormalSetpointCPK { get; set; }

        [DataMember]
        public float? NormalOutputCPK { get; set; }

        [DataMember]
        public float? NormalProcessVariableOutOfLimitsTime { get; set; }

        [DataMember]
        public float? NormalOutputOutOfLimitsTime { get; set; }

        /// <summary>
        /// Counts such as this one are also typed as float, so they may hold fractional averages
        /// rather than whole numbers.
        /// </summary>
        [DataMember]
        public float? NormalModeChanges { get; set; }

        [DataMember]
        public float? NormalAutoLocalSetpointChanges { get; set; }

        [DataMember]
        public float? NormalManualOutputChanges { get; set; }

        [DataMember]
        public float? NormalSetpointCrossings { get; set; }

        [DataMember]
        public float? NormalIAE { get; set; }

        [DataMember]
        public float? NormalProcessVariableReversals { get; set; }

        [DataMember]
        public float? NormalSetpointReversals { get; set; }

        [DataMember]
        public float? NormalOutputReversals { get; set; }

        [DataMember]
        public float? NormalAverageRelativeError { get; set; }

        [DataMember]
        public float? NormalProcessVariableDisturbance { get; set; }

        [DataMember]
        public float? NormalSetpointDisturbance { get; set; }

        [DataMember]
        public float? NormalOutputDisturbance { get; set; }

        [DataMember]
        public float? NormalHarris { get; set; }
    }
}
