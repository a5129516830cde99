/*
 * Serializable set of minimum, planned and maximum dates; nothing here checks that they are in
 * order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    [DataContract]
    public class ScheduleDate
    {
        [DataMember]
        public DateTime Minimum { get; set; }
        [DataMember]
        public DateTime Planned { get; set; }
        [DataMember]
        public DateTime Maximum { get; set; }
    }
}
