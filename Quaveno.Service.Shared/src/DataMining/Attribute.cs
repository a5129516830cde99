/*
 * Serializable data contract describing one mining attribute: its ID, whether it is an input or
 * predictable, and its long and short names, in a fixed member order.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataMining
{
    [DataContract]
    public class Attribute
    {
        [DataMember(Order = 1)]
        public int AttributeID { get; set; }

        [DataMember(Order = 2)]
        public bool IsInput { get; set; }

        [DataMember(Order = 3)]
        public bool IsPredictable { get; set; }

        [DataMember(Order = 4)]
        public string Name { get; set; }

        [DataMember(Order = 5)]
        public string ShortName { get; set; }
    }
}
