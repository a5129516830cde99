using System;
using System.Linq;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Valves
{
    /// <summary>
    /// KPI view to show in UI
    /// Based on ViewVlvControlKpi
    /// </summary>
    [DataContract]
    public class ViewVlvControlKpiDTO : IEntity<int>
    {
        /// <summary>
        /// Wire order follows the Order values. Adding a member means giving it a new, higher
        /// Order, and renumbering an existing one changes the order in which members are
        /// serialized. ID comes from IEntity&lt;int&gt;.
        /// </summary>
        [DataMember(Order = 1)]
        public int ID { get; set; }

        /// <summary>
        /// Indicates that the Values are from Continuous Monitoring or a Section with a start and end point
        /// </summary>
        [DataMember(Order = 2)]
        public bool ContinuousMonitoring { get; set; }

        /// <summary>
        /// Date/time of Calculation (EndTimestamp)
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Valve Identification
        /// </summary>
        [DataMember(Order = 4)]
        public int IdValve { get; set; } // idValveControl

        /// <summary>
        /// Valve Tag
        /// </summary>
        [DataMember(Order = 5)]
        public string Valve { get; set; }

        /// <summary>
        /// Valve Description
        /// </summary>
        [DataMember(Order = 6)]
        public string Description { get; set; }

        // KPI Abstract calculations

        /// <summary>
        /// Quality Time in the Absolute Model
        /// </summary>
        [DataMember(Order = 7)]
        public float? AbsQualityTime { get; set; }

        /// <summary>
        /// Average error between Position and Setpoint with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 8)]
        public float? AbsAverageError { get; set; }

        /// <summary>
        /// IAE calculation with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 9)]
        public float? AbsIAE { get; set; }

        /// <summary>
        /// Setpoints Crossing with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 10)]
        public float? AbsSetpointCrossings { get; set; }

        /// <summary>
        /// Load Factor for the period with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 11)]
        public float? AbsLoadFactor { get; set; }

        /// <summary>
        /// Active Travel per Position with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 12)]
        public float? AbsPositionTravel { get; set; }

        /// <summary>
        /// Active Reversal per Position with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 13)]
        public float? AbsPositionReversals { get; set; }

        /// <summary>
        /// Active Travel per Setpoint with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 14)]
        public float? AbsSetpointTravel { get; set; }

        /// <summary>
        /// Active Reversal per Setpoint with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 15)]
        public float? AbsSetpointReversals { get; set; }

        /// <summary>
        /// Active Travel per Differential Pressure with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 16)]
        public float? AbsDifferentialPressureTravel { get; set; }

        /// <summary>
        /// Active Reversal per Differential Pressure with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 17)]
        public float? AbsDifferentialPressureReversals { get; set; }

        /// <summary>
        /// Average of Position for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 18)]
        public float? AbsPositionAverage { get; set; }

        /// <summary>
        /// Minimum Position (%) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 19)]
        public float? AbsPositionMinimum { get; set; }

        /// <summary>
        /// Maximum Position (%) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 20)]
        public float? AbsPositionMaximum { get; set; }

        /// <summary>
        /// Position (%) Variability (Standard Deviation) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 21)]
        public float? AbsPositionVariability { get; set; }

        /// <summary>
        /// Average of Setpoint for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 22)]
        public float? AbsSetPointAverage { get; set; }

        /// <summary>
        /// Minimum Setpoint (%) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 23)]
        public float? AbsSetPointMinimum { get; set; }

        /// <summary>
        /// Maximum Setpoint (%) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 24)]
        public float? AbsSetPointMaximum { get; set; }

        /// <summary>
        /// Setpoint (%) Variability (Standard Deviation) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 25)]
        public float? AbsSetPointVariability { get; set; }

        /// <summary>
        /// Average of Differential Pressure for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 26)]
        public float? AbsDifferentialPressureAverage { get; set; }

        /// <summary>
        /// Minimum Differential Pressure for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 27)]
        public float? AbsDifferentialPressureMinimum { get; set; }

        /// <summary>
        /// Maximum Differential Pressure for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 28)]
        public float? AbsDifferentialPressureMaximum { get; set; }

        /// <summary>
        /// Differential Pressure Variability (Standard Deviation) for the time period with Absolute Adjustment
        /// </summary>
        [DataMember(Order = 29)]
        public float? AbsDifferentialPressureStdDeviation { get; set; }

        /// <summary>
        /// Saturated to Open time with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 30)]
        public float? AbsSaturedOpenTime { get; set; }

        /// <summary>
        /// Saturated to Close time with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 31)]
        public float? AbsSaturedCloseTime { get; set; }

        /// <summary>
        /// Saturated time with Absolute Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 32)]
        public float? AbsSaturedTime { get; set; }

        /// <summary>
        /// Set beside the Abs travel and reversal members, and named as a difference between
        /// position and setpoint. Like the other KPIs it is nullable, so a missing value stays null
        /// and is not read as zero.
        /// </summary>
        [DataMember(Order = 33)]
        public float? AbsDifTravelPositionSetpoint { get; set; }

        /// <summary>
        /// Paired with AbsDifTravelPositionSetpoint, but for reversals instead of travel. Null
        /// means no value, and a consumer has to tell that apart from a real 0.
        /// </summary>
        [DataMember(Order = 34)]
        public float? AbsDifReversalsPositionSetpoint { get; set; }

        // KPI Normal calculations

        /// <summary>
        /// Average error between Position and Setpoint with Normal Adjustment
        /// </summary>
        [DataMember(Order = 35)]
        public float? NormalAverageError { get; set; }

        /// <summary>
        /// IAE calculation with Normal Adjustment
        /// </summary>
        [DataMember(Order = 36)]
        public float? NormalIAE { get; set; }

        /// <summary>
        /// Setpoints Crossing with Normal Adjustment
        /// </summary>
        [DataMember(Order = 37)]
        public float? NormalSetpointCrossings { get; set; }

        /// <summary>
        /// Load Factor for the period with Normal Adjustment
        /// </summary>
        [DataMember(Order = 38)]
        public float? NormalLoadFactor { get; set; }

        /// <summary>
        /// Travel per Position with Normal Adjustment
        /// </summary>
        [DataMember(Order = 39)]
        public float? NormalPositionTravel { get; set; }

        /// <summary>
        /// Reversals per Position with Normal Adjustment
        /// </summary>
        [DataMember(Order = 40)]
        public float? NormalPositionReversals { get; set; }

        /// <summary>
        /// Travel per Setpoint with Normal Adjustment
        /// </summary>
        [DataMember(Order = 41)]
        public float? NormalSetpointTravel { get; set; }

        /// <summary>
        /// Reversals per Setpoint with Normal Adjustment
        /// </summary>
        [DataMember(Order = 42)]
        public float? NormalSetpointReversals { get; set; }

        /// <summary>
        /// Travel per Differential Pressure with Normal Adjustment
        /// </summary>
        [DataMember(Order = 43)]
        public float? NormalDifferentialPressureTravel { get; set; }

        /// <summary>
        /// Reversals per Differential Pressure with Normal Adjustment
        /// </summary>
        [DataMember(Order = 44)]
        public float? NormalDifferentialPressureReversals { get; set; }

        /// <summary>
        /// Saturated time with Normal Adjustment (Stiction Simulation)
        /// </summary>
        [DataMember(Order = 45)]
        public float? NormalSaturedTime { get; set; }

        // KPIs Mining => = Continuous = Normal Adjust, Start Section = Abs Adjust

        /// <summary>
        /// Global KPI value defined by three KPIs groups: Use, Operation and Life Cycle
        /// </summary>
        [DataMember(Order = 46)]
        public float? NormalGlobal { get; set; }

        /// <summary>
        /// Global KPI value defined by average of: Position Travel per Hour, Average error, Valve Stiction, Valve Responsiveness and Setpoint Difference
        /// </summary>
        [DataMember(Order = 47)]
        public float? NormalOperation { get; set; }

        /// <summary>
        /// Global KPI value defined by average of: Average Position, Setpoints Crossing, Load Factor, Position Travel per Hour and Saturation Time
        /// </summary>
        [DataMember(Order = 48)]
        public float? NormalLifeCycle { get; set; }


        /// <summary>
        /// Process
        /// </summary>
        [DataMember(Order = 49)]
        public string Process { get; set; }

        /// <summary>
        /// Process Area
        /// </summary>
        [DataMember(Order = 50)]
        public string Area { get; set; }

        /// <summary>
        /// Process Sub Area
        /// </summary>
        [DataMember(Order = 51)]
        public string SubArea { get; set; }

        /// <summary>
        /// Process Customer
        /// </summary>
        [DataMember(Order = 52)]
        public string CustomerProcess { get; set; }

        /// <summary>
        /// Process Customer Area
        /// </summary>
        [DataMember(Order = 53)]
        public string CustomerArea { get; set; }

        /// <summary>
        /// VariableType has no summary, but it sits between the process fields and the dimensions,
        /// in the same order as on the events row.
        /// </summary>
        [DataMember(Order = 54)]
        public string VariableType { get; set; }

        /// <summary>
        /// Process Group (Dimension 1)
        /// </summary>
        [DataMember(Order = 55)]
        public string ProcessGroup { get; set; } // Dimension1

        /// <summary>
        /// Process Equipment (Dimension 2)
        /// </summary>
        [DataMember(Order = 56)]
        public string ProcessEquipment { get; set; } // Dimension2

        /// <summary>
        /// Equipment Family (Dimension 3)
        /// </summary>
        [DataMember(Order = 57)]
        public string EquipmentFamily { get; set; } // Dimension3

        /// <summary>
        /// Criticality (Dimension 4)
        /// </summary>
        [DataMember(Order = 58)]
        public string Criticality { get; set; } // Dimension4

        /// <summary>
        /// Equipment Identification (Dimension 5)
        /// </summary>
        [DataMember(Order = 59)]
        public string EquipmentIdentification { get; set; } // Dimension5

        /// <summary>
        /// Mil Configured in Valve (Dimension 6)
        /// </summary>
        [DataMember(Order = 60)]
        public string Mill { get; set; } // Dimension6

        /// <summary>
        /// Mil Line Configured in Valve (Dimension 6)
        /// </summary>
        [DataMember(Order = 61)]
        public string MillLine { get; set; } // Dimension6

        /// <summary>
        /// Dimension 1 free information (example: Storage Tank ID)
        /// </summary>
        [DataMember(Order = 62)]
        public string Dimension1 { get; set; } // Dimension1

        /// <summary>
        /// Dimension 2 free information (example: Brand - ABNT)
        /// </summary>
        [DataMember(Order = 63)]
        public string Dimension2 { get; set; } // Dimension2

        /// <summary>
        /// Dimension 3 free information (example: City)
        /// </summary>
        [DataMember(Order = 64)]
        public string Dimension3 { get; set; } // Dimension3

        /// <summary>
        /// Dimension 4 free information (example: Production Line)
        /// </summary>
        [DataMember(Order = 65)]
        public string Dimension4 { get; set; } // Dimension4

        /// <summary>
        /// Dimension 5 free information (example: CFG - Comunications Fail Group)
        /// </summary>
        [DataMember(Order = 66)]
        public string Dimension5 { get; set; } // Dimension5

        /// <summary>
        /// ProductionImpact to EnvironmentalImpact use Orders 67 to 71, and no other member has a
        /// higher Order, so a new member placed after them would take 72.
        /// </summary>
        [DataMember(Order = 67)]
        public string ProductionImpact { get; set; }

        [DataMember(Order = 68)]
        public string CostImpact { get; set; }

        [DataMember(Order = 69)]
        public string QualityImpact { get; set; }

        [DataMember(Order = 70)]
        public string SafetyImpact { get; set; }

        /// <summary>
        /// This is the last member with a DataMember attribute. Because the class is a
        /// DataContract, the derived properties below are not serialized, and the receiver rebuilds
        /// them from Timestamp, Valve and Description.
        /// </summary>
        [DataMember(Order = 71)]
        public string EnvironmentalImpact { get; set; }

        // Calculated information
        public DayOfWeek DayOfWeek { get => Timestamp.DayOfWeek; }
        /// <summary>
        /// Built from Valve and Description, as in "FV-101 (Feed flow)". A null Description gives
        /// "FV-101 ()", since interpolation writes null as empty text. DayOfWeek above follows
        /// Timestamp, which is the end of the calculation, not its start.
        /// </summary>
        public string NameAndDescription { get => $"{Valve} ({Description})"; }

    }
}
