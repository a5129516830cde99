/*
 * Carries one valve's KPI snapshot: identity, description and the time the figures refer to, then
 * the same five metrics twice, once absolute and once normalized. The explicit DataMember Order
 * values fix the serialized element sequence from 1 to 14, independent of member names.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared;

namespace Quaveno.Service.Shared.Valves
{
    [DataContract]
    public class ControlValveKPIOverviewDTO
    {
        // Descriptors
        [DataMember(Order = 1)]
        public int IdValve { get; set; }
        [DataMember(Order = 2)]
        public string Valve { get; set; }
        [DataMember(Order = 3)]
        public string Description { get; set; }
        [DataMember(Order = 4)]
        public DateTime Timestamp { get; set; }

        // Absolute
        [DataMember(Order = 5)]
        public float? AbsAverageError { get; set; }
        [DataMember(Order = 6)]
        public float? AbsIAE { get; set; }
        [DataMember(Order = 7)]
        public float? AbsLoadFactor { get; set; }
        [DataMember(Order = 8)]
        public float? AbsSetpointTravel { get; set; }
        [DataMember(Order = 9)]
        public float? AbsSetpointCrossings { get; set; }
        

        // Normalized
        [DataMember(Order = 10)]
        public float? NormalAverageError { get; set; }
        [DataMember(Order = 11)]
        public float? NormalIAE { get; set; }
        [DataMember(Order = 12)]
        public float? NormalLoadFactor { get; set; }
        [DataMember(Order = 13)]
        public float? NormalSetpointTravel { get; set; }
        [DataMember(Order = 14)]
        public float? NormalSetpointCrossings { get; set; }
    }
}
