using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    /// <summary>
    ///     Represents Exit Coil that was Concentrated from one or more Entry Coils
    /// </summary>
    [DataContract]
    public class ExitCoil
    {
        ///<summary>Exit Coil Id</summary>
        [DataMember(Order = 1)]
        public int Id { get; set; }

        ///<summary>Coil Name</summary>
        [DataMember(Order = 2)]
        public string CoilId { get; set; }

        ///<summary>Coil Status</summary>
        [DataMember(Order = 3)]
        public int State { get; set; }

        ///<summary>Concentrating Start Time</summary>
        [DataMember(Order = 4)]
        public DateTime? StartDateTime { get; set; }

        ///<summary>Concentrating End Time</summary>
        [DataMember(Order = 5)]
        public DateTime? EndDateTime { get; set; }

        ///<summary>Finished Length</summary>
        [DataMember(Order = 6)]
        public double? Length { get; set; }

        ///<summary>Finished Width</summary>
        [DataMember(Order = 7)]
        public double? Width { get; set; }

        ///<summary>Finished Thickness</summary>
        [DataMember(Order = 8)]
        public double? Thickness { get; set; }

        ///<summary>Calculated Weight</summary>
        [DataMember(Order = 9)]
        public double? CalculatedWeight { get; set; }

        ///<summary>Measured Weight</summary>
        [DataMember(Order = 10)]
        public double? MeasuredWeight { get; set; }

        ///<summary>Inside Diameter of Exit Coil in millimeters</summary>
        [DataMember(Order = 11)]
        public double? InsideDiameter { get; set; }

        ///<summary>Outside Diameter of Exit Coil in millimeters</summary>
        [DataMember(Order = 12)]
        public double? OutsideDiameter { get; set; }

        ///<summary>Coil Overwind</summary>
        [DataMember(Order = 13)]
        public bool? OverWind { get; set; }

        ///<summary>Sample Head Count</summary>
        [DataMember(Order = 14)]
        public int? SampleCountHead { get; set; }

        ///<summary>Sample Tail Count</summary>
        [DataMember(Order = 15)]
        public int? SampleCountTail { get; set; }

        /// <summary>
        ///     Gets or sets whether or not coil has been reported to L3
        /// </summary>
        [DataMember(Order = 16)]
        public bool SentToL3 { get; set; }

        /// <summary>
        ///     Gets or sets whether or not coil has been reported to Quality Estimator
        /// </summary>
        [DataMember(Order = 17)]
        public bool SentToQES { get; set; }


        /// <summary>
        ///     Is this the final part from joker coil, this allows tracking the remainder stock
        /// </summary>
        [DataMember(Order = 18)]
        public bool LastPart { get; set; }

        /// <summary>
        /// Recoiler index
        /// </summary>
        [DataMember(Order = 19)]
        public int? Recoiler { get; set; }

        /// <summary>
        /// Inspection date time.
        /// It is used to track when inspection was made
        /// </summary>
        [DataMember(Order = 20)]
        public DateTime? InspectionDateTime { get; set; }

        /// <summary>
        /// Who made the inspection, as a string; stored separately from InspectionDateTime and
        /// InspectionShiftId, so each may be set or left null on its own.
        /// </summary>
        [DataMember(Order = 21)]
        public string InspectionOperator { get; set; }

        /// <summary>
        /// Shift in which the inspection was made, which can differ from ShiftId when a coil is
        /// inspected after the shift that produced it.
        /// </summary>
        [DataMember(Order = 22)]
        public int? InspectionShiftId { get; set; }

        /// <summary>
        /// Production shift of the coil; null when unknown.
        /// </summary>
        [DataMember(Order = 23)]
        public int? ShiftId { get; set; }


        /// <summary>
        /// Order values are explicit, so new members must take numbers after 26 and existing
        /// numbers must not be reused or reordered without breaking the serialized contract.
        /// </summary>
        [DataMember(Order = 24)]
        public string ProcessCode { get; set; }

        [DataMember(Order = 25)]
        public string NextProcess { get; set; }

        /// <summary>
        /// Entry coil names this exit coil was built from; may be null or empty, and callers should
        /// not assume a concrete collection type.
        /// </summary>
        [DataMember(Order = 26)]
        public IEnumerable<string> RelatedEntryCoils { get; set; }
    }
}
