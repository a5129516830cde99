/*
 * Serializable KPI reading for one FOX: its ID, timestamp, double value and byte status, with the
 * FOX string and an optional trigger interval and its name.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class FoxKPI
    {
        [DataMember]
        public int FoxID { get; set; }
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        public double Value { get; set; }
        [DataMember]
        public byte Status { get; set; }

        //additional fields

        [DataMember]
        public string FOX { get; set; }

        /// <summary>
        /// Nullable short, so a reading can carry no interval at all.
        /// </summary>
        [DataMember]
        public short? TriggerInterval { get; set; }

        [DataMember]
        public string TriggerIntervalName { get; set; }
    }
}
