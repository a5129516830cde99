/*
 * Carries one row of production panel data across a DataContract boundary, and every property is
 * marked as a DataMember. Apart from IdProduction and Description, every value is nullable, so
 * absent readings travel as null instead of 0. The limits come in Low and LowLow pairs for Oee,
 * Utilization, Performance, Availability and Quality, and nothing here enforces how the two values
 * of a pair relate.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Represents a row in the ProductionPanel table.
    /// Most columns and their meaning might be obvious.
    /// </summary>
    [DataContract]
    public class OeePanelInfo
    {
        /// <summary>
        /// IdProduction is the only non-nullable member, so it serializes as 0 when never set.
        /// </summary>
        [DataMember]
        public int IdProduction { get; set; }
        [DataMember]
        public DateTime? Timestamp { get; set; }
        [DataMember]
        public float? Goal { get; set; }
        [DataMember]
        public float? Quality { get; set; }
        [DataMember]
        public float? AbsAverage { get; set; }
        [DataMember]
        public float? AbsAvailability { get; set; }
        [DataMember]
        public float? AbsAverageUpTime { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public float? Oee { get; set; }
        [DataMember]
        public float? Utilization { get; set; }
        /// <summary>
        /// Each metric has its own pair of limits, stored exactly as assigned with no range or
        /// ordering check.
        /// </summary>
        [DataMember]
        public float? OeeLowLimit { get; set; }
        [DataMember]
        public float? OeeLowLowLimit { get; set; }
        [DataMember]
        public float? UtilizationLowLimit { get; set; }
        [DataMember]
        public float? UtilizationLowLowLimit { get; set; }
        [DataMember]
        public float? PerformanceLowLimit { get; set; }
        [DataMember]
        public float? PerformanceLowLowLimit { get; set; }
        [DataMember]
        public float? AvailabilityLowLimit { get; set; }
        [DataMember]
        public float? AvailabilityLowLowLimit { get; set; }
        [DataMember]
        public float? QualityLowLimit { get; set; }
        [DataMember]
        public float? QualityLowLowLimit { get; set; }
        /// <summary>
        /// Without explicit Order values, DataContractSerializer writes members in alphabetical
        /// order, so placing Performance last in the class does not make it last on the wire.
        /// </summary>
        [DataMember]
        public float? Performance { get; set; }
    }
}
