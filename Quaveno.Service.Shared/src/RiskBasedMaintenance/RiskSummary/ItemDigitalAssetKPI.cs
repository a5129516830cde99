/*
 * Holds one KPI reading nested inside ItemDigitalAsset.KPIs, keyed by a Guid, with its value kept
 * as text alongside a KPI type.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemDigitalAssetKPI
    {
        [DataMember(Order = 1)]
        public Guid ID { get; set; }
        [DataMember(Order = 2)]
        public string Value { get; set; }
        [DataMember(Order = 3)]
        public DigitalAssetKpiType KPIType { get; set; }
        /// <summary>
        /// Nullable, unlike the asset-level Risk, so a single KPI may carry no risk score at all.
        /// </summary>
        [DataMember(Order = 4)]
        public double? Risk { get; set; }
        [DataMember(Order = 5)]
        public string Summary { get; set; }
        [DataMember(Order = 6)]
        public DateTime? Timestamp { get; set; }
    }
}
