/*
 * Holds one felt record as a flat set of public read-write properties with no logic, validation or
 * links between members, so code can fill or change any field in any order. Apart from FeltId,
 * every property is a nullable value type or a string, so a new instance starts with FeltId at 0
 * and every other value null, meaning unset rather than zero.
 */
namespace Quaveno.Service.Shared.Rezolve
{
    public class Felt
    {

        /// <summary>
        /// FeltId is the only non-nullable member, so an unassigned identifier reads as 0 rather
        /// than null and must be detected by comparing with 0.
        /// </summary>
        public int FeltId { get; set; }
        public string SerialNum { get; set; }
        public string TradeName { get; set; }
        public double? FeltWeight { get; set; }
        public string Base { get; set; }
        public double? AxialLayerDen { get; set; }
        public double? Batt2Base { get; set; }
        public double? BattDen { get; set; }
        public double? SurfDen { get; set; }
        public double? SuctBoxVac { get; set; }
        public double? UhleBoxVax { get; set; }
        public double? FeltAgeDays { get; set; }
        public double? ScanProRatio { get; set; }
        /// <summary>
        /// This and the other bool? flags have three states, true, false or null when unset, so
        /// tests need an explicit comparison with true or GetValueOrDefault.
        /// </summary>
        public bool? BCloseLoop { get; set; }
        public int? Installation { get; set; }
        public int? PickUpDropOff { get; set; }
        public int? TrimSteal { get; set; }
        public int? EdgeLift { get; set; }
        public int? Blowing { get; set; }
        public int? EdgeSteal { get; set; }
        public int? Marking { get; set; }
        public int? Smoothness { get; set; }
        public int? ShadowMarking { get; set; }
        public int? SeamMarking { get; set; }
        public int? SheetPicking { get; set; }
        public int? StartUp { get; set; }
        public int? WidthStability { get; set; }
        public int? LengthStability { get; set; }
        public int? Guiding { get; set; }
        public int? UhleBoxWeirs { get; set; }
        public int? NipDewatering { get; set; }
        public int? UhleBoxVacDesc { get; set; }
        public double? UhleVacuum { get; set; }
        public double? UhleBoxSlotWidth { get; set; }
        public int? PressureRollVac { get; set; }
        public int? Hpsacceptance { get; set; }
        public int? Profiles { get; set; }
        public int? Vibrations { get; set; }
        public int? BleedThrough { get; set; }
        public int? HairShedding { get; set; }
        public int? WearPaperSide { get; set; }
        public int? WearRollSide { get; set; }
        public double? TissueEnergy { get; set; }
        public int? AxialRunOut { get; set; }
        public int? TensileStrength { get; set; }
        public int? FiberSpinning { get; set; }
        public int? MachineIndex { get; set; }
        public int? FeltNum { get; set; }
        public int? CustomerNumber { get; set; }
        public int? MachineId { get; set; }
        public double? ScanProBefore { get; set; }
        public string Ase { get; set; }
        public int? DbNum { get; set; }
        /// <summary>
        /// ConfigurationId is long? unlike the int? identifiers beside it, so copying it into an
        /// int overflows for values above 2147483647.
        /// </summary>
        public long? ConfigurationId { get; set; }
        public int? FineSurfLevel { get; set; }
        public int? OpenLevel { get; set; }
        public int? BaseComp { get; set; }
        /// <summary>
        /// Units is the only 16-bit member; assigning from an int needs a cast and the value must
        /// lie within -32768 to 32767.
        /// </summary>
        public short? Units { get; set; }
        public double? Caliper { get; set; }
        public double? AirPermeability { get; set; }
        public double? Kozeny { get; set; }
        public double? DFineSurf { get; set; }
        public string DesignName { get; set; }
        public string BaseCode { get; set; }
        /// <summary>
        /// These enable values are int? rather than bool?, so any integer can be stored; nothing
        /// here limits them to 0 or 1.
        /// </summary>
        public int? OverrideFineEnabled { get; set; }
        public int? OverrideOpenEnabled { get; set; }
        public int? RewetEnabledEnabled { get; set; }
        public double? BattSupportWeight { get; set; }
        /// <summary>
        /// Each reading and its matching time below are independent properties, so one can be set
        /// while its partner stays null.
        /// </summary>
        public double? DScanPro1 { get; set; }
        public double? DScanPro10 { get; set; }
        public double? DScanPro60 { get; set; }
        public int? IInterpScanProMethod { get; set; }
        public double? DScanProTime1 { get; set; }
        public double? DScanProTime10 { get; set; }
        public double? DScanProTime60 { get; set; }
        public bool? BOverrideStrat { get; set; }
        public bool? BCloseScanProLoop { get; set; }
        public bool? BOverrideScanPro { get; set; }
        public double? MinimumExcessVoidVolume { get; set; }

      
    }

}
