/*
 * Combines a Guid, a start time and an interval into a key, serialized under the short member
 * names "k", "s" and "t" in that order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.Historian
{
    [DataContract]
    public class Key
    {
        [DataMember(Order = 1, Name = "k")]
        public Guid Guid { get; set; }
        [DataMember(Order = 2, Name = "s")]
        public DateTime Start { get; set; }
        [DataMember(Order = 3, Name = "t")]
        public TimeSpan Interval { get; set; }
    }
}
