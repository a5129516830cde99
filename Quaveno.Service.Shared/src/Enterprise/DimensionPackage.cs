/*
 * Data contract holding an identifying Guid and ten string dimensions, each serialized under a
 * short name from d1 to d10.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class DimensionPackage
    {
        [DataMember]
        public Guid Guid { get; set; }

        /// <summary>
        /// Without Order, members are written alphabetically by wire name, so d10 falls between d1
        /// and d2; Guid keeps its property name on the wire.
        /// </summary>
        [DataMember(Name = "d1")]
        public string Dimension1 { get; set; }

        [DataMember(Name = "d2")]
        public string Dimension2 { get; set; }

        [DataMember(Name = "d3")]
        public string Dimension3 { get; set; }

        [DataMember(Name = "d4")]
        public string Dimension4 { get; set; }

        [DataMember(Name = "d5")]
        public string Dimension5 { get; set; }

        [DataMember(Name = "d6")]
        public string Dimension6 { get; set; }

        [DataMember(Name = "d7")]
        public string Dimension7 { get; set; }

        [DataMember(Name = "d8")]
        public string Dimension8 { get; set; }

        [DataMember(Name = "d9")]
        public string Dimension9 { get; set; }

        [DataMember(Name = "d10")]
        public string Dimension10 { get; set; }
    }
}
