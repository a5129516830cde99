/*
 * Same shape as the historian Key: a Guid, a start time and an interval, serialized as "k", "s"
 * and "t" in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    [DataContract]
    public class CpaKpiKey
    {
        [DataMember(Order = 1, Name = "k")]
        public Guid Guid { get; set; }

        [DataMember(Order = 2, Name = "s")]
        public DateTime Start { get; set; }

        [DataMember(Order = 3, Name = "t")]
        public TimeSpan Interval { get; set; }
    }
}
