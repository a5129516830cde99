/*
 * One time-series sample: a DateTime stamp, a separate tick count kept as its own member, and a
 * nullable value.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataMining
{
    [DataContract]
    public class MiningData
    {
        [DataMember(Order = 0)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 1)]
        public long TicksTimestamp { get; set; }

        [DataMember(Order = 2)]
        public double? Value { get; set; }
    }
}
