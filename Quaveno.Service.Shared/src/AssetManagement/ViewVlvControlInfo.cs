/*
 * Carries one valve's settings as plain auto-properties with no logic, validation or serialization
 * attributes. Every int, float and bool starts at 0, 0 or false, and only IdStatusHexa starts at
 * null. The status members form parallel groups keyed by a trailing index: EnableStatusN and
 * CodStatusN run from 0 to 39, and two blocks of ten hex-position integers hang off IdStatusHexa
 * and IdStatusHexa2.
 */
namespace Quaveno.Service.Shared.AssetManagement
{
    /// <summary>
    /// Nothing here ties one property to another, so any rule linking them, such as an index
    /// pairing or an ordering of limits, is left to the code that fills or reads the object.
    /// </summary>
    public class ViewVlvControlInfo
    {
        /// <summary>
        /// These identifiers and mode values are plain ints with 0 as the default, so a zero cannot
        /// be told apart from a value that was never assigned.
        /// </summary>
        public int IdDataCollector { get; set; }
        public int IdValve { get; set; }
        public int OPCServerNumber { get; set; }
        public int IdOPCGroup { get; set; }
        public int TagGroup { get; set; }
        public int PreprocessingMode { get; set; }
        public int ConsolidationMode { get; set; }
        /// <summary>
        /// The two deadbands are floats with no range check, so negative values are stored as
        /// given.
        /// </summary>
        public float PositionDeadband { get; set; }
        public float PressureDeadband { get; set; }
        /// <summary>
        /// The lower and upper limits are stored independently, and the class does not compare them
        /// or require lower to be at most upper.
        /// </summary>
        public float PositionLowerSpecificationLimit { get; set; }
        public float PositionUpperSpecificationLimit { get; set; }
        /// <summary>
        /// The default is false until a caller sets it.
        /// </summary>
        public bool OpeningStatisticBasedOnSetpoint { get; set; }
        /// <summary>
        /// Three separate integer ids for position, setpoint and differential pressure, each 0
        /// until assigned.
        /// </summary>
        public int IdValvePosition { get; set; }
        public int IdValveSetpoint { get; set; }
        public int IdValveDifferentialPressure { get; set; }
        public int IAEMode { get; set; }
        public int CurveType { get; set; }
        /// <summary>
        /// The curve range is a free min/max pair of floats with no ordering check;
        /// CurveTimeConstant is likewise unvalidated.
        /// </summary>
        public float CurveRangeMin { get; set; }
        public float CurveRangeMax { get; set; }
        public float CurveTimeConstant { get; set; }
        public bool ContinuousMonitoring { get; set; }

        /// <summary>
        /// Nullable, unlike IdStatusHexa2 below, so a caller can tell "not set" (null) apart from
        /// an id of 0 here but not for the second block.
        /// </summary>
        public int? IdStatusHexa { get; set; }
        /// <summary>
        /// Enable flags 0 to 31; flags 32 to 39 are declared further down, so the full enable range
        /// is split across two blocks.
        /// </summary>
        public bool EnableStatus0 { get; set; }
        public bool EnableStatus1 { get; set; }
        public bool EnableStatus2 { get; set; }
        public bool EnableStatus3 { get; set; }
        public bool EnableStatus4 { get; set; }
        public bool EnableStatus5 { get; set; }
        public bool EnableStatus6 { get; set; }
        public bool EnableStatus7 { get; set; }
        public bool EnableStatus8 { get; set; }
        public bool EnableStatus9 { get; set; }
        public bool EnableStatus10 { get; set; }
        public bool EnableStatus11 { get; set; }
        public bool EnableStatus12 { get; set; }
        public bool EnableStatus13 { get; set; }
        public bool EnableStatus14 { get; set; }
        public bool EnableStatus15 { get; set; }
        public bool EnableStatus16 { get; set; }
        public bool EnableStatus17 { get; set; }
        public bool EnableStatus18 { get; set; }
        public bool EnableStatus19 { get; set; }
        public bool EnableStatus20 { get; set; }
        public bool EnableStatus21 { get; set; }
        public bool EnableStatus22 { get; set; }
        public bool EnableStatus23 { get; set; }
        public bool EnableStatus24 { get; set; }
        public bool EnableStatus25 { get; set; }
        public bool EnableStatus26 { get; set; }
        public bool EnableStatus27 { get; set; }
        public bool EnableStatus28 { get; set; }
        public bool EnableStatus29 { get; set; }
        public bool EnableStatus30 { get; set; }
        public bool EnableStatus31 { get; set; }

        /// <summary>
        /// CodStatusN sits at the same index N as EnableStatusN, so codes 0 to 31 here continue as
        /// 32 to 39 below; changing one numbering without the other breaks that index match.
        /// </summary>
        public int CodStatus0 { get; set; }
        public int CodStatus1 { get; set; }
        public int CodStatus2 { get; set; }
        public int CodStatus3 { get; set; }
        public int CodStatus4 { get; set; }
        public int CodStatus5 { get; set; }
        public int CodStatus6 { get; set; }
        public int CodStatus7 { get; set; }
        public int CodStatus8 { get; set; }
        public int CodStatus9 { get; set; }
        public int CodStatus10 { get; set; }
        public int CodStatus11 { get; set; }
        public int CodStatus12 { get; set; }
        public int CodStatus13 { get; set; }
        public int CodStatus14 { get; set; }
        public int CodStatus15 { get; set; }
        public int CodStatus16 { get; set; }
        public int CodStatus17 { get; set; }
        public int CodStatus18 { get; set; }
        public int CodStatus19 { get; set; }
        public int CodStatus20 { get; set; }
        public int CodStatus21 { get; set; }
        public int CodStatus22 { get; set; }
        public int CodStatus23 { get; set; }
        public int CodStatus24 { get; set; }
        public int CodStatus25 { get; set; }
        public int CodStatus26 { get; set; }
        public int CodStatus27 { get; set; }
        public int CodStatus28 { get; set; }
        public int CodStatus29 { get; set; }
        public int CodStatus30 { get; set; }
        public int CodStatus31 { get; set; }

        /// <summary>
        /// Ten positions numbered 0 to 9, presumably read alongside IdStatusHexa; each defaults to
        /// 0.
        /// </summary>
        public int StatusStringHexaPos0 { get; set; }
        public int StatusStringHexaPos1 { get; set; }
        public int StatusStringHexaPos2 { get; set; }
        public int StatusStringHexaPos3 { get; set; }
        public int StatusStringHexaPos4 { get; set; }
        public int StatusStringHexaPos5 { get; set; }
        public int StatusStringHexaPos6 { get; set; }
        public int StatusStringHexaPos7 { get; set; }
        public int StatusStringHexaPos8 { get; set; }
        public int StatusStringHexaPos9 { get; set; }

        /// <summary>
        /// Continues the enable flags from index 32 to 39, making 40 flags in all.
        /// </summary>
        public bool EnableStatus32 { get; set; }
        public bool EnableStatus33 { get; set; }
        public bool EnableStatus34 { get; set; }
        public bool EnableStatus35 { get; set; }
        public bool EnableStatus36 { get; set; }
        public bool EnableStatus37 { get; set; }
        public bool EnableStatus38 { get; set; }
        public bool EnableStatus39 { get; set; }

        /// <summary>
        /// Continues the codes from index 32 to 39, matching the flags above index for index.
        /// </summary>
        public int CodStatus32 { get; set; }
        public int CodStatus33 { get; set; }
        public int CodStatus34 { get; set; }
        public int CodStatus35 { get; set; }
        public int CodStatus36 { get; set; }
        public int CodStatus37 { get; set; }
        public int CodStatus38 { get; set; }
        public int CodStatus39 { get; set; }

        /// <summary>
        /// A plain int, so it is 0 rather than null when unset, unlike the nullable IdStatusHexa.
        /// </summary>
        public int IdStatusHexa2 { get; set; }
        /// <summary>
        /// A second set of ten positions, 0 to 9, with the underscore suffix marking them as
        /// separate from the StatusStringHexaPos0 to 9 block.
        /// </summary>
        public int StatusStringHexaPos2_0 { get; set; }
        public int StatusStringHexaPos2_1 { get; set; }
        public int StatusStringHexaPos2_2 { get; set; }
        public int StatusStringHexaPos2_3 { get; set; }
        public int StatusStringHexaPos2_4 { get; set; }
        public int StatusStringHexaPos2_5 { get; set; }
        public int StatusStringHexaPos2_6 { get; set; }
        public int StatusStringHexaPos2_7 { get; set; }
        public int StatusStringHexaPos2_8 { get; set; }
        public int StatusStringHexaPos2_9 { get; set; }
    }
}
