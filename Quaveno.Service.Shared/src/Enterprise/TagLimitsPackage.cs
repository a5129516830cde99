/*
 * Carries specification and normal limits for the tag identified by Guid at a given Timestamp.
 * They are serialized in a fixed order under one- to three-letter names, so those names must match
 * on both ends.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class TagLimitsPackage
    {
        [DataMember(Order = 1, Name = "g")]
        public Guid Guid { get; set; }

        [DataMember(Order = 2, Name = "lsl")]
        public float LowerSpecificationLimit { get; set; }

        [DataMember(Order = 3, Name = "usl")]
        public float UpperSpecificationLimit { get; set; }

        [DataMember(Order = 4, Name = "lnl")]
        public float LowerNormalLimit { get; set; }

        [DataMember(Order = 5, Name = "unl")]
        public float UpperNormalLimit { get; set; }

        [DataMember(Order = 6, Name = "t")]
        public DateTime Timestamp { get; set; }
    }
}
