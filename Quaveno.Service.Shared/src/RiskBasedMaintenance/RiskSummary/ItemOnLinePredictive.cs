/*
 * Represents one on-line predictive entry for the risk summary. It pairs a tag, held as both a
 * numeric TagID and a text Tag, with asset type and technique strings, an optional quality figure,
 * a PerformanceKPIStatus and the IRiskItem Risk.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.DataAnalysis;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemOnLinePredictive : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public int Id { get; set; }
        [DataMember(Order = 3)]
        public int TagID { get; set; }
        [DataMember(Order = 4)]
        public string Tag { get; set; }
        [DataMember(Order = 5)]
        public string Description { get; set; }
        [DataMember(Order = 6)]
        public string AssetType { get; set; }
        [DataMember(Order = 7)]
        public string Technique { get; set; }
        [DataMember(Order = 8)]
        public DateTime? Timestamp { get; set; }
        /// <summary>
        /// Quality is optional and kept apart from Risk; this class never combines them.
        /// </summary>
        [DataMember(Order = 9)]
        public double? Quality { get; set; }
        [DataMember(Order = 10)]
        public PerformanceKPIStatus Status { get; set; }
        [DataMember(Order = 11)]
        public double Risk { get; set; }
    }
}
