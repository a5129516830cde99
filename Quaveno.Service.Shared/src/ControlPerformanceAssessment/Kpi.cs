/*
 * Data contract for one KPI record of a tag at a timestamp. It holds summary statistics of process
 * variable, setpoint and output, along with time, change, travel, capability and disturbance
 * figures, most in both an Abs-prefixed and a Normal-prefixed form, plus grading fields. Every
 * member carries an explicit Order, so the serializer writes the elements in that numeric sequence
 * instead of alphabetically.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Members are listed in Order sequence. A new member should take the next free number, because
    /// renumbering existing ones changes the element sequence that already serialized data follows.
    /// </summary>
    [DataContract]
    public class Kpi
    {
        /// <summary>
        /// Not nullable, so an unset Timestamp is serialized as DateTime.MinValue rather than being
        /// left out.
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order = 2)]
        public int IdTag { get; set; }
        /// <summary>
        /// Orders 3 to 14 hold average, minimum, maximum and standard deviation in groups of four:
        /// process variable first, then setpoint, then output. Any of them may be null.
        /// </summary>
        [DataMember(Order = 3)]
        public float? AbsProcessVariableAverage { get; set; }
        [DataMember(Order = 4)]
        public float? AbsProcessVariableMinimum { get; set; }
        [DataMember(Order = 5)]
        public float? AbsProcessVariableMaximum { get; set; }
        [DataMember(Order = 6)]
        public float? AbsProcessVariableStandardDeviation { get; set; }
        [DataMember(Order = 7)]
        public float? AbsSetpointAverage { get; set; }
        [DataMember(Order = 8)]
        public float? AbsSetpointMinimum { get; set; }
        [DataMember(Order = 9)]
        public float? AbsSetpointMaximum { get; set; }
        [DataMember(Order = 10)]
        public float? AbsSetpointStandardDeviation { get; set; }
        [DataMember(Order = 11)]
        public float? AbsOutputAverage { get; set; }
        [DataMember(Order = 12)]
        public float? AbsOutputMinimum { get; set; }
        [DataMember(Order = 13)]
        public float? AbsOutputMaximum { get; set; }
        [DataMember(Order = 14)]
        public float? AbsOutputStandardDeviation { get; set; }
        /// <summary>
        /// Unlike every other figure in this type, AbsQualityTime is not nullable. When it is never
        /// set it stays 0 and is still serialized, so a consumer cannot tell a missing value from
        /// zero.
        /// </summary>
        [DataMember(Order = 15)]
        public float AbsQualityTime { get; set; }
        [DataMember(Order = 16)]
        public float? AbsOperationalTime { get; set; }
        [DataMember(Order = 17)]
        public float? AbsAutomaticModeTime { get; set; }
        [DataMember(Order = 18)]
        public float? AbsIdealModeTime { get; set; }
        [DataMember(Order = 19)]
        public float? AbsProcessVariableOutOfLimitsTime { get; set; }
        [DataMember(Order = 20)]
        public float? AbsOutputOutOfLimitsTime { get; set; }
        /// <summary>
        /// Orders 21 to 24 count mode changes, setpoint and output changes and setpoint crossings,
        /// yet they use nullable floats like the rest.
        /// </summary>
        [DataMember(Order = 21)]
        public float? AbsModeChanges { get; set; }
        [DataMember(Order = 22)]
        public float? AbsAutoLocalSetpointChanges { get; set; }
        [DataMember(Order = 23)]
        public float? AbsManualOutputChanges { get; set; }
        [DataMember(Order = 24)]
        public float? AbsSetpointCrossings { get; set; }
        [DataMember(Order = 25)]
        public float? AbsIAE { get; set; }
        [DataMember(Order = 26)]
        public float? AbsProcessVariableTravel { get; set; }
        [DataMember(Order = 27)]
        public float? AbsProcessVariableReversals { get; set; }
        [DataMember(Order = 28)]
        public float? AbsSetpointTravel { get; set; }
        [DataMember(Order = 29)]
        public float? AbsSetpointReversals { get; set; }
        [DataMember(Order = 30)]
        public float? AbsOutputTravel { get; set; }
        [DataMember(Order = 31)]
        public float? AbsOutputReversals { get; set; }
        [DataMember(Order = 32)]
        public float? AbsAverageError { get; set; }
        /// <summary>
        /// Orders 33 to 42 are variability, over-range and capability figures, and each has a
        /// Normal-prefixed twin at the same position in orders 46 to 55.
        /// </summary>
        [DataMember(Order = 33)]
        public float? AbsProcessVariableVariability { get; set; }
        [DataMember(Order = 34)]
        public float? AbsProcessVariableVarianceOverRange { get; set; }
        [DataMember(Order = 35)]
        public float? AbsSetpointVariability { get; set; }
        [DataMember(Order = 36)]
        public float? AbsOutputVariability { get; set; }
        [DataMember(Order = 37)]
        public float? AbsProcessVariableTravelOverRange { get; set; }
        [DataMember(Order = 38)]
        public float? AbsSetpointTravelOverRange { get; set; }
        [DataMember(Order = 39)]
        public float? AbsOutputTravelOverRange { get; set; }
        [DataMember(Order = 40)]
        public float? AbsProcessVariableCPK { get; set; }
        [DataMember(Order = 41)]
        public float? AbsSetpointCPK { get; set; }
        [DataMember(Order = 42)]
        public float? AbsOutputCPK { get; set; }
        /// <summary>
        /// Normal-prefixed members from 43 to 65 mirror Abs-prefixed ones, but not in the same
        /// order. 43 pairs with 32, 44 with 17, 45 with 18, 56 and 57 with 19 and 20, 58 to 62 with
        /// 21 to 25, and 63 to 65 with 27, 29 and 31. The travel figures at 26, 28 and 30, and
        /// AbsOperationalTime, have no Normal twin.
        /// </summary>
        [DataMember(Order = 43)]
        public float? NormalAverageError { get; set; }
        [DataMember(Order = 44)]
        public float? NormalAutomaticModeTime { get; set; }
        [DataMember(Order = 45)]
        public float? NormalIdealMode { get; set; }
        [DataMember(Order = 46)]
        public float? NormalProcessVariableVariability { get; set; }
        [DataMember(Order = 47)]
        public float? NormalProcessVariableVarianceOverRange { get; set; }
        [DataMember(Order = 48)]
        public float? NormalSetpointVariability { get; set; }
        [DataMember(Order = 49)]
        public float? NormalOutputVariability { get; set; }
        [DataMember(Order = 50)]
        public float? NormalProcessVariableTravelOverRange { get; set; }
        [DataMember(Order = 51)]
        public float? NormalSetpointTravelOverRange { get; set; }
        [DataMember(Order = 52)]
        public float? NormalOutputTravelOverRange { get; set; }
        [DataMember(Order = 53)]
        public float? NormalProcessVariableCPK { get; set; }
        [DataMember(Order = 54)]
        public float? NormalSetpointCPK { get; set; }
        [DataMember(Order = 55)]
        public float? NormalOutputCPK { get; set; }
        [DataMember(Order = 56)]
        public float? NormalProcessVariableOutOfLimitsTime { get; set; }
        [DataMember(Order = 57)]
        public float? NormalOutputOutOfLimitsTime { get; set; }
        [DataMember(Order = 58)]
        public float? NormalModeChanges { get; set; }
        [DataMember(Order = 59)]
        public float? NormalAutoLocalSetpointChanges { get; set; }
        [DataMember(Order = 60)]
        public float? NormalManualOutputChanges { get; set; }
        [DataMember(Order = 61)]
        public float? NormalSetpointCrossings { get; set; }
        [DataMember(Order = 62)]
        public float? NormalIAE { get; set; }
        [DataMember(Order = 63)]
        public float? NormalProcessVariableReversals { get; set; }
        [DataMember(Order = 64)]
        public float? NormalSetpointReversals { get; set; }
        [DataMember(Order = 65)]
        public float? NormalOutputReversals { get; set; }
        /// <summary>
        /// Nullable, so a record may carry no grade type; Grade at order 75 holds a text grade
        /// alongside it.
        /// </summary>
        [DataMember(Order = 66)]
        public int? IdGradeType { get; set; }
        /// <summary>
        /// From 67 to 74, Abs and Normal members alternate in pairs: disturbance for process
        /// variable, setpoint and output, then Harris.
        /// </summary>
        [DataMember(Order = 67)]
        public float? AbsProcessVariableDisturbance { get; set; }
        [DataMember(Order = 68)]
        public float? NormalProcessVariableDisturbance { get; set; }
        [DataMember(Order = 69)]
        public float? AbsSetpointDisturbance { get; set; }
        [DataMember(Order = 70)]
        public float? NormalSetpointDisturbance { get; set; }
        [DataMember(Order = 71)]
        public float? AbsOutputDisturbance { get; set; }
        [DataMember(Order = 72)]
        public float? NormalOutputDisturbance { get; set; }
        [DataMember(Order = 73)]
        public float? AbsHarris { get; set; }
        [DataMember(Order = 74)]
        public float? NormalHarris { get; set; }
        [DataMember(Order = 75)]
        public string Grade { get; set; }
        /// <summary>
        /// From 76 onward Abs and Normal members are mixed. The out-of-range limits times at 78 and
        /// 79 pair with 81 and 82, and AbsProcessVariableCp at 80 pairs with 84.
        /// </summary>
        [DataMember(Order = 76)]
        public float? AbsSampling { get; set; }
        [DataMember(Order = 77)]
        public float? AbsSamplingPerformance { get; set; }
        [DataMember(Order = 78)]
        public float? AbsProcessVariableOutOfRangeLimitsTime { get; set; }
        [DataMember(Order = 79)]
        public float? AbsOutputOutOfRangeLimitsTime { get; set; }
        [DataMember(Order = 80)]
        public float? AbsProcessVariableCp { get; set; }
        [DataMember(Order = 81)]
        public float? NormalProcessVariableOutOfRangeLimitsTime { get; set; }
        [DataMember(Order = 82)]
        public float? NormalOutputOutOfRangeLimitsTime { get; set; }
        [DataMember(Order = 83)]
        public float? NormalOperationalFactor { get; set; }
        [DataMember(Order = 84)]
        public float? NormalProcessVariableCp { get; set; }
        /// <summary>
        /// AbsOpportunityGap and NormalOperationalFactor have no twin, while control up time comes
        /// Normal first at 86 and then Abs at 87.
        /// </summary>
        [DataMember(Order = 85)]
        public float? AbsOpportunityGap { get; set; }
        [DataMember(Order = 86)]
        public float? NormalControlUpTime { get; set; }
        [DataMember(Order = 87)]
        public float? AbsControlUpTime { get; set; }
        /// <summary>
        /// Orders 88 to 91 are output saturation and spec-limit times kept only in Abs-prefixed
        /// form.
        /// </summary>
        [DataMember(Order = 88)]
        public float? AbsOutputLowerSaturationTime { get; set; }
        [DataMember(Order = 89)]
        public float? AbsOutputUpperSaturationTime { get; set; }
        [DataMember(Order = 90)]
        public float? AbsOutputOutOfLowerSpecLimitTime { get; set; }
        [DataMember(Order = 91)]
        public float? AbsOutputOutOfUpperSpecLimitTime { get; set; }

    }
}
