/*
 * Describes a digital asset in the risk summary, with an asset type, a risk score, summary text,
 * an update time, a link and a list of per-KPI ItemDigitalAssetKPI entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.RiskBasedMaintenance.Interfaces;

namespace Quaveno.Service.Shared.RiskBasedMaintenance.RiskSummary
{
    [DataContract]
    public class ItemDigitalAsset : IRiskItem
    {
        [DataMember(Order = 1)]
        public int? InstallationLocalID { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public DigitalAssetType AssetType { get; set; }
        /// <summary>
        /// Declared before Risk but given order 8, so a serializer that honours Order writes it
        /// after UpdatedTimestamp. Newly constructed instances start with an empty list rather than
        /// null.
        /// </summary>
        [DataMember(Order = 8)]
        public List<ItemDigitalAssetKPI> KPIs { get; set; } = new List<ItemDigitalAssetKPI>();
        [DataMember(Order = 5)]
        public double Risk { get; set; }
        [DataMember(Order = 6)]
        public string Summary { get; set; }
        [DataMember(Order = 7)]
        public DateTime? UpdatedTimestamp { get; set; }
        [DataMember(Order = 9)]
        public string Link { get; set; }
    }
}
