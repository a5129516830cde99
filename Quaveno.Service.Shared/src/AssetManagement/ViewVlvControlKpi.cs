/*
 * Holds one row of valve-control KPIs for one valve at one Timestamp: the Abs figures, the Normal
 * figures, the same descriptive strings as ViewVlvControlInfoTagSearch, and impact ratings. Two
 * members are computed on read rather than stored. DayOfWeek comes from Timestamp, and
 * ValveAndDescription comes from Valve and Description, so setting those inputs keeps them
 * consistent. Every KPI figure is a nullable float, so one row can carry a mix of present and
 * absent figures.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.AssetManagement
{
    [DataContract]
    public class ViewVlvControlKpi
    {
        /// <summary>
        /// Read from Timestamp on every access, with no field behind it, so it follows each new
        /// Timestamp. DateTime.DayOfWeek does no time-zone conversion: 23:30 UTC on a Sunday
        /// reports Sunday even where local time is already Monday.
        /// </summary>
        [DataMember]
        public DayOfWeek DayOfWeek => Timestamp.DayOfWeek;

        /// <summary>
        /// The only input to DayOfWeek; this class neither checks nor converts its Kind.
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }

        [DataMember]
        public int IdValve { get; set; }

        [DataMember]
        public string Valve { get; set; }

        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// The Abs figures are float?, so a missing value stays null instead of becoming 0. When
        /// averaging or comparing, treat null as absent rather than as zero.
        /// </summary>
        [DataMember]
        public float? AbsQualityTime { get; set; }

        [DataMember]
        public float? AbsAverageError { get; set; }

        [DataMember]
        public float? AbsIAE { get; set; }

        [DataMember]
        public float? AbsSetpointCrossings { get; set; }

        [DataMember]
        public float? AbsLoadFactor { get; set; }

        [DataMember]
        public float? AbsPositionTravel { get; set; }

        [DataMember]
        public float? AbsPositionReversals { get; set; }

        [DataMember]
        public float? AbsSetpointTravel { get; set; }

        [DataMember]
        public float? AbsSetpointReversals { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureTravel { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureReversals { get; set; }

        [DataMember]
        public float? AbsPositionAverage { get; set; }

        [DataMember]
        public float? AbsPositionMinimum { get; set; }

        [DataMember]
        public float? AbsPositionMaximum { get; set; }

        [DataMember]
        public float? AbsPositionVariability { get; set; }

        [DataMember]
        public float? AbsSetPointAverage { get; set; }

        [DataMember]
        public float? AbsSetPointMinimum { get; set; }

        [DataMember]
        public float? AbsSetPointMaximum { get; set; }

        [DataMember]
        public float? AbsSetPointVariability { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureAverage { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureMinimum { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureMaximum { get; set; }

        [DataMember]
        public float? AbsDifferentialPressureStdDeviation { get; set; }

        [DataMember]
        public float? AbsSaturedOpenTime { get; set; }

        [DataMember]
        public float? AbsSaturedCloseTime { get; set; }

        [DataMember]
        public float? AbsSaturedTime { get; set; }

        [DataMember]
        public float? AbsDifTravelPositionSetpoint { get; set; }

        [DataMember]
        public float? AbsDifReversalsPositionSetpoint { get; set; }

        /// <summary>
        /// The Normal figures follow the same nullable rule. The two groups do not pair one to one:
        /// there is no NormalQualityTime, and NormalGlobal, NormalOperation and NormalLifeCycle
        /// have no Abs partner.
        /// </summary>
        [DataMember]
        public float? NormalAverageError { get; set; }

        [DataMember]
        public float? NormalIAE { get; set; }

        [DataMember]
        public float? NormalSetpointCrossings { get; set; }

        [DataMember]
        public float? NormalLoadFactor { get; set; }

        [DataMember]
        public float? NormalPositionTravel { get; set; }

        [DataMember]
        public float? NormalPositionReversals { get; set; }

        [DataMember]
        public float? NormalSetpointTravel { get; set; }

        [DataMember]
        public float? NormalSetpointReversals { get; set; }

        [DataMember]
        public float? NormalDifferentialPressureTravel { get; set; }

        [DataMember]
        public float? NormalDifferentialPressureReversals { get; set; }

        [DataMember]
        public float? NormalSaturedTime { get; set; }

        [DataMember]
        public float? NormalGlobal { get; set; }

        [DataMember]
        public float? NormalOperation { get; set; }

        [DataMember]
        public float? NormalLifeCycle { get; set; }

        /// <summary>
        /// Repeats the descriptive strings of ViewVlvControlInfoTagSearch and adds VariableType, so
        /// each KPI row carries them itself.
        /// </summary>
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
        public string ProcessEquipment { get; set; }

        [DataMember]
        public string EquipmentFamily { get; set; }

        [DataMember]
        public string Criticality { get; set; }

        [DataMember]
        public string EquipmentIdentification { get; set; }

        [DataMember]
        public string Mill { get; set; }

        [DataMember]
        public string MillLine { get; set; }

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

        /// <summary>
        /// Impact ratings are strings, not numbers, so sorting them orders text: "10" comes before
        /// "9".
        /// </summary>
        [DataMember]
        public string ProductionImpact { get; set; }

        [DataMember]
        public string CostImpact { get; set; }

        [DataMember]
        public string QualityImpact { get; set; }

        [DataMember]
        public string SafetyImpact { get; set; }

        [DataMember]
        public string EnvironmentalImpact { get; set; }

        /// <summary>
        /// Unlike the KPI figures this is non-nullable, so missing input leaves it false.
        /// </summary>
        [DataMember]
        public bool ContinuousMonitoring { get; set; }

        /// <summary>
        /// Built on each read. With Valve "V-101" and Description "Feed" it returns "V-101 (Feed)".
        /// A null Description gives "V-101 ()", because interpolation writes null as empty text.
        /// </summary>
        [DataMember]
        public string ValveAndDescription => $"{Valve} ({Description})";
    }
}
