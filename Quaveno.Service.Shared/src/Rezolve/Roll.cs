/*
 * Describes one roll as a flat set of auto-implemented properties with public getters and setters.
 * There is no change notification, no validation and no serialization attribute, so any value can
 * be assigned at any time. Most numeric and flag values are nullable, so a missing reading stays
 * null instead of becoming zero or false.
 */
namespace Quaveno.Service.Shared.Rezolve
{
    public class Roll
    {
        /// <summary>
        /// RollId is a non-nullable int, so an unassigned roll reads as id 0.
        /// </summary>
        public int RollId { get; set; }
        /// <summary>
        /// CustomerNumber is text, while CustomerNumber1 further down is a nullable int; they are
        /// separate properties, and nothing here keeps them consistent.
        /// </summary>
        public string CustomerNumber { get; set; }
        public string CoverId { get; set; }
        public string CoverTradeName { get; set; }
        public int? Compound { get; set; }
        public string Hardness { get; set; }
        public double? CoverHardness { get; set; }
        public int? CoverBaseChoice { get; set; }
        public int? CoverDb { get; set; }
        public int? MatRecNum { get; set; }
        public double? NominalHardness { get; set; }
        public string Base { get; set; }
        /// <summary>
        /// Holes and Grooves are three-state flags, whereas Grooved, BlindDrilled and Suction below
        /// are plain bools; the two sets are separate properties with no link between them.
        /// </summary>
        public bool? Holes { get; set; }
        public bool? Grooves { get; set; }
        public double? TotalCoverThickness { get; set; }
        public double? TotalDiameter { get; set; }
        public double? CoreDiameter { get; set; }
        public double? Cid { get; set; }
        public string CoreMat { get; set; }
        public int? CoreSpecIcon { get; set; }
        public double? CoreSpecConc { get; set; }
        public double? Fovar { get; set; }
        public int? CoolOpt { get; set; }
        public double? CoverLength { get; set; }
        public int? SolutionType { get; set; }
        public double? FluidTemp { get; set; }
        public int? FluidType { get; set; }
        public double? SurfTemp { get; set; }
        public double? AmbientTemp { get; set; }
        public string MachineIndex { get; set; }
        public int? RollNum { get; set; }
        public double? MaxTemp { get; set; }
        public double? OpenAreaBD { get; set; }
        public double? OpenAreaSuctHole { get; set; }
        public double? NipNumber { get; set; }
        public double? InternFluidQuant { get; set; }
        public double? GrooveWidth { get; set; }
        public double? LandWidth { get; set; }
        public double? GrooveDepth { get; set; }
        public double? BlindDrilledDepth { get; set; }
        public double? BlindDrilledDia { get; set; }
        public double? SuctionHoleDiam { get; set; }
        public double? SuctBoxVacLevel { get; set; }
        public double? VentingOpenArea { get; set; }
        public double? VentingOpenVolume { get; set; }
        public double? InternalFluidTemp { get; set; }
        public string InternalFluid { get; set; }
        /// <summary>
        /// InMat and ConfigurationId are the only 64-bit integers and Units the only 16-bit one; an
        /// int widens implicitly into the long ones, but assigning an int to Units needs an
        /// explicit cast.
        /// </summary>
        public long? InMat { get; set; }
        public double? MatDbpj { get; set; }
        public int? MatSuffix { get; set; }
        public int? MatElastomer { get; set; }
        public double? CoverPj { get; set; }
        public double? AdjustPj { get; set; }
        public int? WetDry { get; set; }
        public int? BaseChkOveride { get; set; }
        public double? Bth { get; set; }
        public double? Conb { get; set; }
        public int? IConb { get; set; }
        public int? IRunType { get; set; }
        public double? MaxStress { get; set; }
        public double? MaxBltemp { get; set; }
        public int? CustomerNumber1 { get; set; }
        public int? MachineId { get; set; }
        public long? ConfigurationId { get; set; }
        /// <summary>
        /// These three flags cannot be null, so an unset value looks the same as an explicit false.
        /// </summary>
        public bool Grooved { get; set; }
        public bool BlindDrilled { get; set; }
        public bool Suction { get; set; }
        public short? Units { get; set; }
        public double? MaxStressDrilled { get; set; }
        public double? MaxStressGrooved { get; set; }
        public bool? BOverrideNominal { get; set; }
        public bool? IsShoe { get; set; }
        public double? ShoeWidth { get; set; }
        public double? StressFact { get; set; }
        public int? GrooveEfficiency { get; set; }
        public int? BdholeEfficiency { get; set; }
        public int? GcTradeId { get; set; }
        public int? GcCoverId { get; set; }
        public int? BdholeEfficiency2 { get; set; }
        public int? GrooveEfficiency2 { get; set; }
        public bool? OverrideEfficiency2 { get; set; }
    }
}
