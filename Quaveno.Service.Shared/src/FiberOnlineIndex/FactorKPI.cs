/*
 * Serializable KPI reading for one factor: the factor's ID, a timestamp, a double value and a byte
 * status, plus the factor's name, type and order carried alongside. All members are plain
 * auto-properties with no change notification.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.FiberOnlineIndex
{
    [DataContract]
    public class FactorKPI
    {
        [DataMember]
        public int FactorID { get; set; }
        [DataMember]
        public DateTime Timestamp { get; set; }
        [DataMember]
        public double Value { get; set; }
        [DataMember]
        public byte Status { get; set; }

        //additional fields

        [DataMember]
        public string FactorName { get; set; }
        [DataMember]
        public int FactorType { get; set; }

        [DataMember]
        public int Order { get; set; }
    }
}
