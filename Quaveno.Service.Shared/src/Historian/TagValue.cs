/*
 * Data contract for one tag holding a Value and a ValueLast, a Timestamp and a TimestampLast, a
 * short Quality code and a string form of the value. Its plain auto-properties are serialized in
 * orders 1 to 7.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    public class TagValue
    {
        #region Properties

        [DataMember(Order = 1)]
        public int TagID { get; set; }
        [DataMember(Order = 2)]
        public double Value { get; set; }
        [DataMember(Order = 3)]
        public double ValueLast { get; set; }
        [DataMember(Order = 4)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order = 5)]
        public DateTime TimestampLast { get; set; }
        [DataMember(Order = 6)]
        public short Quality { get; set; }
        [DataMember(Order = 7)]
        public string ValueString { get; set; }

        #endregion
    }
}
