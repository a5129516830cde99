/*
 * One tag sample: id, numeric value, timestamp and quality code, serialized in that member order.
 */
using System;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public struct TagValue
    {
        [DataMember(Order = 1)]
        public int TagID { get; set; }

        [DataMember(Order = 2)]
        public double Value { get; set; }

        [DataMember(Order = 3)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 4)]
        public short Quality { get; set; }
    }
}
