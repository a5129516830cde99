/*
 * A serializable record pairing a material code with its type, each with an optional deletion
 * time, plus a comment, an optional welder code and optional yield and tensile strengths. The
 * Order values fix the serialized element order, and nullable members may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.CoilMonitoring
{
    [DataContract]
    public class Material
    {
        [DataMember(Order = 1)]
        public int CodeId { get; set; }
        [DataMember(Order = 2)]
        public string CodeName { get; set; }
        [DataMember(Order = 3)]
        public DateTime? CodeDeleted { get; set; }
        [DataMember(Order = 4)]
        public int? TypeId { get; set; }
        [DataMember(Order = 5)]
        public string TypeName { get; set; }
        [DataMember(Order = 6)]
        public DateTime? TypeDeleted { get; set; }
        [DataMember(Order = 7)]
        public string Comment { get; set; }
        [DataMember(Order = 8)]
        public int? WelderCode { get; set; }
        [DataMember(Order = 9)]
        public double? YieldStrength { get; set; }
        [DataMember(Order = 10)]
        public double? TensileStrength { get; set; }
    }
}
