/*
 * Key for OEE KPI packages, with the same Guid, start and interval layout and the same short names
 * "k", "s" and "t" as CpaKpiKey and the historian Key.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    [DataContract]
    public class OeeKpiKey
    {
        [DataMember(Order = 1, Name = "k")]
        public Guid Guid { get; set; }

        [DataMember(Order = 2, Name = "s")]
        public DateTime Start { get; set; }

        [DataMember(Order = 3, Name = "t")]
        public TimeSpan Interval { get; set; }
    }
}
