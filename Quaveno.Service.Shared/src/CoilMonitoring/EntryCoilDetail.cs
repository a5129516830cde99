/*
 * Carries the full record of one entry coil as a serializable data contract: dimensions and
 * material, states, process targets with minimum and maximum limits, scrap and sample settings,
 * lifecycle timestamps and flags. It is a plain property bag with no logic. Consumers read and
 * write the properties directly, and a data-contract serializer orders them by DataMember Order.
 * Compared with EntryCoilOverview, it carries many more members and raises no change
 * notifications.
 */
using Ralronix.Domain.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    /// The fixed contract name keeps the serialized name independent of the class name.
    /// </summary>
    [DataContract(Name = "EntryCoilDetail")]
    public class EntryCoilDetail
    {

        [DataMember(Order = 1)]
        public int Id { get; set; }

        [DataMember(Order = 2)]
        public string CoilId { get; set; }

        /// <summary>
        /// Width and Thickness are non-nullable, unlike Length and Weight. An unset value is
        /// therefore 0 rather than null and cannot be told apart from an explicit 0.
        /// </summary>
        [DataMember(Order = 3)]
        public double Width { get; set; }

        [DataMember(Order = 4)]
        public double Thickness { get; set; }

        [DataMember(Order = 5)]
        public double? Length { get; set; }

        [DataMember(Order = 6)]
        public double? Weight { get; set; }

        [DataMember(Order = 7)]
        public double? InsideDiameter { get; set; }

        [DataMember(Order = 8)]
        public double? OutsideDiameter { get; set; }

        /// <summary>
        /// ProductionState and State are plain ints. This class neither limits their range nor maps
        /// them to names.
        /// </summary>
        [DataMember(Order = 9)]
        public int ProductionState { get; set; }

        [DataMember(Order = 10)]
        public double? YieldStrength { get; set; }

        [DataMember(Order = 11)]
        public double? TensileStrength { get; set; }

        [DataMember(Order = 12)]
        public double? Density { get; set; }

        [DataMember(Order = 13)]
        public bool? OverWindRequest { get; set; }

        [DataMember(Order = 14)]
        public int State { get; set; }

        [DataMember(Order = 15)]
        public int? Color { get; set; }

        /// <summary>
        /// Deleted is a nullable timestamp rather than a flag: null means the record carries no
        /// deletion time.
        /// </summary>
        [DataMember(Order = 16)]
        public DateTime? Deleted { get; set; }

        /// <summary>
        /// L3Original, SentToL3 and L1Locked are non-nullable bools, so a record that never sets
        /// them reads as false.
        /// </summary>
        [DataMember(Order = 17)]
        public bool L3Original { get; set; }

        [DataMember(Order = 18)]
        public bool SentToL3 { get; set; }

        [DataMember(Order = 19)]
        public int? Uncoiler { get; set; }

        [DataMember(Order = 20)]
        public int? ProductionOrder { get; set; }

        [DataMember(Order = 21)]
        public bool L1Locked { get; set; }

        [DataMember(Order = 22)]
        public string RejectOperator { get; set; }

        [DataMember(Order = 23)]
        public double? OffGaugeLengthHead { get; set; }

        [DataMember(Order = 24)]
        public double? OffGaugeLengthTail { get; set; }

        /// <summary>
        /// Limit pairs such as MinimumThicknessLimit and MaximumThicknessLimit, and the Min and Max
        /// members further down, are independent nullable values. Nothing here checks that the
        /// minimum does not exceed the maximum or that the target lies between them.
        /// </summary>
        [DataMember(Order = 25)]
        public double? MinimumThicknessLimit { get; set; }

        [DataMember(Order = 26)]
        public double? MaximumThicknessLimit { get; set; }

        [DataMember(Order = 27)]
        public double? ExitCoilThickness { get; set; }

        [DataMember(Order = 28)]
        public double? ExitCoilThicknessMin { get; set; }

        [DataMember(Order = 29)]
        public double? ExitCoilThicknessMax { get; set; }

        /// <summary>
        /// Head and tail values are kept as separate nullable members, both for scrap length and
        /// for sample count.
        /// </summary>
        [DataMember(Order = 30)]
        public double? ScrapLengthHead { get; set; }

        [DataMember(Order = 31)]
        public double? ScrapLengthTail { get; set; }

        [DataMember(Order = 32)]
        public int? SampleCountHead { get; set; }

        [DataMember(Order = 33)]
        public int? SampleCountTail { get; set; }

        [DataMember(Order = 34)]
        public double? SampleLength { get; set; }

        [DataMember(Order = 35)]
        public string SampleId { get; set; }

        /// <summary>
        /// The six DateTime? members from here to RejectedDateTime each hold one lifecycle
        /// timestamp. Each is set on its own, and none is derived from another.
        /// </summary>
        [DataMember(Order = 36)]
        public DateTime? ReceiveDateTime { get; set; }

        [DataMember(Order = 37)]
        public DateTime? ConfirmDateTime { get; set; }

        [DataMember(Order = 38)]
        public DateTime? LoadDateTime { get; set; }

        [DataMember(Order = 39)]
        public DateTime? InProcessDateTime { get; set; }

        [DataMember(Order = 40)]
        public DateTime? ProcessedDateTime { get; set; }

        [DataMember(Order = 41)]
        public DateTime? RejectedDateTime { get; set; }

        [DataMember(Order = 42)]
        public double? RecoilingTemperature { get; set; }

        [DataMember(Order = 43)]
        public double? ExitInsideDiameter { get; set; }

        [DataMember(Order = 44)]
        public int? StrappingCount { get; set; }

        [DataMember(Order = 45)]
        public double? StrappingDistance { get; set; }

        [DataMember(Order = 46)]
        public double? ExitWidth { get; set; }

        [DataMember(Order = 47)]
        public double? ExitWidthMin { get; set; }

        [DataMember(Order = 48)]
        public double? ExitWidthMax { get; set; }

        /// <summary>
        /// TensionLevellerMode, SPMMode and SPMWetMode are non-nullable ints, so they default to 0
        /// when unset, while the elongation values beside them are nullable.
        /// </summary>
        [DataMember(Order = 49)]
        public int TensionLevellerMode { get; set; }

        [DataMember(Order = 50)]
        public double? TensionLevellerElongation { get; set; }

        [DataMember(Order = 51)]
        public int SPMMode { get; set; }

        [DataMember(Order = 52)]
        public int SPMWetMode { get; set; }

        [DataMember(Order = 53)]
        public double? SPMElongation { get; set; }

        [DataMember(Order = 54)]
        public double? SPMElongationMin { get; set; }

        [DataMember(Order = 55)]
        public double? SPMElongationMax { get; set; }

        [DataMember(Order = 56)]
        public double? MeasuredWidth { get; set; }

        [DataMember(Order = 57)]
        public double? MeasuredDiameter { get; set; }

        [DataMember(Order = 581)]
        public int? CoilScheduleId { get; set; }

        /// <summary>
        /// Material code and material type each appear as both an id and a name. They are separate
        /// members, and nothing here keeps them consistent.
        /// </summary>
        [DataMember(Order = 59)]
        public int? MaterialCodeId { get; set; }

        [DataMember(Order = 60)]
        public string MaterialCodeName { get; set; }

        [DataMember(Order = 61)]
        public int? MaterialTypeId { get; set; }

        [DataMember(Order = 62)]
        public string MaterialTypeName { get; set; }

        [DataMember(Order = 63)]
        public int? RejectReasonId { get; set; }
        
        [DataMember(Order = 64)]
        public int? RejectShiftId { get; set; }

        /// <summary>
        /// Identified is a bool paired with the nullable IdentifiedDateTime; the class does not tie
        /// one to the other.
        /// </summary>
        [DataMember(Order = 65)]
        public bool Identified { get; set; }

        [DataMember(Order = 66)]
        public DateTime? IdentifiedDateTime { get; set; }

        [DataMember(Order = 67)]
        public string SpecialProcess { get; set; }

        [DataMember(Order = 68)]
        public string ProcessCode { get; set; }

        [DataMember(Order = 69)]
        public string LastProcess { get; set; }

        [DataMember(Order = 70)]
        public string Priority { get; set; }
        
        [DataMember(Order = 71)]
        public int? SleeveType { get; set; }

        [DataMember(Order = 72)]
        public string SecondPart { get; set; }
    }
}
