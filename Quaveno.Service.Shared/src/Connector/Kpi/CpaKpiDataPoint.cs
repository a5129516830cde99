/*
 * Holds one timestamped set of process variable, setpoint and output statistics as a data
 * contract. An absolute block comes first: averages, extremes, deviations, times, change counts,
 * travel, reversals, variability and CPK. A normalized block follows, then a grade type id and a
 * tag info Guid. Explicit Order values from 0 to 65 fix the serialized sequence. No Name is given,
 * so each property's name is its serialized name.
 */
using System;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    [DataContract]
    public class CpaKpiDataPoint
    {
        /// <summary>
        /// Timestamp is the only member at Order 0 and is non-nullable, so it always serializes a
        /// value, DateTime.MinValue if it was never set.
        /// </summary>
        [DataMember(Order = 0)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Nullable floats let a statistic be absent rather than zero. An unset value stays null
        /// and is written as a nil element, distinct from 0.0.
        /// </summary>
        [DataMember(Order = 1)]
        public float? AbsProcessVariableAverage { get; set; }

        [DataMember(Order = 2)]
        public float? AbsProcessVariableMinimum { get; set; }

        [DataMember(Order = 3)]
        public float? AbsProcessVariableMaximum { get; set; }

        [DataMember(Order = 4)]
        public float? AbsProcessVariableStandardDeviation { get; set; }

        [DataMember(Order = 5)]
        public float? AbsSetpointAverage { get; set; }

        [DataMember(Order = 6)]
        public float? AbsSetpointMinimum { get; set; }

        [DataMember(Order = 7)]
        public float? AbsSetpointMaximum { get; set; }

        [DataMember(Order = 8)]
        public float? AbsSetpointStandardDeviation { get; set; }

        [DataMember(Order = 9)]
        public float? AbsOutputAverage { get; set; }

        [DataMember(Order = 10)]
        public float? AbsOutputMinimum { get; set; }

        [DataMember(Order = 11)]
        public float? AbsOutputMaximum { get; set; }

        [DataMember(Order = 12)]
        public float? AbsOutputStandardDeviation { get; set; }

        /// <summary>
        /// AbsQualityTime is the one statistic that is not nullable, so it defaults to 0 and can
        /// never be marked absent.
        /// </summary>
        [DataMember(Order = 13)]
        public float AbsQualityTime { get; set; }

        [DataMember(Order = 14)]
        public float? AbsOperationalTime { get; set; }

        [DataMember(Order = 15)]
        public float? AbsAutomaticModeTime { get; set; }

        [DataMember(Order = 16)]
        public float? AbsIdealModeTime { get; set; }

        [DataMember(Order = 17)]
        public float? AbsProcessVariableOutOfLimitsTime { get; set; }

        [DataMember(Order = 18)]
        public float? AbsOutputOutOfLimitsTime { get; set; }

        /// <summary>
        /// Change counts such as mode changes and setpoint crossings are stored as float? like the
        /// other figures, not as integers.
        /// </summary>
        [DataMember(Order = 19)]
        public float? AbsModeChanges { get; set; }

        [DataMember(Order = 20)]
        public float? AbsAutoLocalSetpointChanges { get; set; }

        [DataMember(Order = 21)]
        public float? AbsManualOutputChanges { get; set; }

        [DataMember(Order = 22)]
        public float? AbsSetpointCrossings { get; set; }

        [DataMember(Order = 23)]
        public float? AbsIAE { get; set; }

        [DataMember(Order = 24)]
        public float? AbsProcessVariableTravel { get; set; }

        [DataMember(Order = 25)]
        public float? AbsProcessVariableReversals { get; set; }

        [DataMember(Order = 26)]
        public float? AbsSetpointTravel { get; set; }

        [DataMember(Order = 27)]
        public float? AbsSetpointReversals { get; set; }

        [DataMember(Order = 28)]
        public float? AbsOutputTravel { get; set; }

        [DataMember(Order = 29)]
        public float? AbsOutputReversals { get; set; }

        [DataMember(Order = 30)]
        public float? AbsAverageError { get; set; }

        [DataMember(Order = 31)]
        public float? AbsProcessVariableVariability { get; set; }

        [DataMember(Order = 32)]
        public float? AbsProcessVariableVarianceOverRange { get; set; }

        [DataMember(Order = 33)]
        public float? AbsSetpointVariability { get; set; }

        [DataMember(Order = 34)]
        public float? AbsOutputVariability { get; set; }

        [DataMember(Order = 35)]
        public float? AbsProcessVariableTravelOverRange { get; set; }

        [DataMember(Order = 36)]
        public float? AbsSetpointTravelOverRange { get; set; }

        [DataMember(Order = 37)]
        public float? AbsOutputTravelOverRange { get; set; }

        /// <summary>
        /// The CPK values close the absolute block at Order 40, and the Normal block starts at 41.
        /// </summary>
        [DataMember(Order = 38)]
        public float? AbsProcessVariableCPK { get; set; }

        [DataMember(Order = 39)]
        public float? AbsSetpointCPK { get; set; }

        [DataMember(Order = 40)]
        public float? AbsOutputCPK { get; set; }

        /// <summary>
        /// The Normal block does not mirror the absolute block one to one. It has no averages,
        /// minima, maxima, standard deviations, quality time, operational time or plain travel
        /// counterparts, and NormalIdealMode lacks the Time suffix of AbsIdealModeTime.
        /// </summary>
        [DataMember(Order = 41)]
        public float? NormalAverageError { get; set; }

        [DataMember(Order = 42)]
        public float? NormalAutomaticModeTime { get; set; }

        [DataMember(Order = 43)]
        public float? NormalIdealMode { get; set; }

        [DataMember(Order = 44)]
        public float? NormalProcessVariableVariability { get; set; }

        [DataMember(Order = 45)]
        public float? NormalProcessVariableVarianceOverRange { get; set; }

        [DataMember(Order = 46)]
        public float? NormalSetpointVariability { get; set; }

        [DataMember(Order = 47)]
        public float? NormalOutputVariability { get; set; }

        [DataMember(Order = 48)]
        public float? NormalProcessVariableTravelOverRange { get; set; }

        [DataMember(Order = 49)]
        public float? NormalSetpointTravelOverRange { get; set; }

        [DataMember(Order = 50)]
        public float? NormalOutputTravelOverRange { get; set; }

        [DataMember(Order = 51)]
        public float? NormalProcessVariableCPK { get; set; }

        [DataMember(Order = 52)]
        public float? NormalSetpointCPK { get; set; }

        [DataMember(Order = 53)]
        public float? NormalOutputCPK { get; set; }

        [DataMember(Order = 54)]
        public float? NormalProcessVariableOutOfLimitsTime { get; set; }

        [DataMember(Order = 55)]
        public float? NormalOutputOutOfLimitsTime { get; set; }

        [DataMember(Order = 56)]
        public float? NormalModeChanges { get; set; }

        [DataMember(Order = 57)]
        public float? NormalAutoLocalSetpointChanges { get; set; }

        [DataMember(Order = 58)]
        public float? NormalManualOutputChanges { get; set; }

        [DataMember(Order = 59)]
        public float? NormalSetpointCrossings { get; set; }

        [DataMember(Order = 60)]
        public float? NormalIAE { get; set; }

        [DataMember(Order = 61)]
        public float? NormalProcessVariableReversals { get; set; }

        [DataMember(Order = 62)]
        public float? NormalSetpointReversals { get; set; }

        [DataMember(Order = 63)]
        public float? NormalOutputReversals { get; set; }

        /// <summary>
        /// IdGradeType is nullable, so a point without a grade type serializes as nil rather than
        /// 0.
        /// </summary>
        [DataMember(Order = 64)]
        public Int32? IdGradeType { get; set; }

        /// <summary>
        /// CpaTagInfoGuid is non-nullable, so an unset value serializes as Guid.Empty. It is last
        /// at Order 65, and any new member needs an Order above 65 to leave the existing sequence
        /// unchanged.
        /// </summary>
        [DataMember(Order = 65)]
        public Guid CpaTagInfoGuid { get; set; }
    }
}
