/*
 * A serializable measurement definition with an ID, a name, a type text and a nullable deletion
 * time; the Order values fix the serialized member order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    [DataContract]
    public class Measurement
    {
        [DataMember(Order = 1)]
        public int Id { get; set; }
        [DataMember(Order = 2)]
        public string Name { get; set; }
        [DataMember(Order = 3)]
        public string Type { get; set; }
        [DataMember(Order = 4)]
        public DateTime? Deleted { get; set; }
    }
}
