/*
 * Bundles the inputs of one trend request for a single tag: the time window, a time shift, and how
 * values are interpolated and aggregated. The explicit Order values fix the member order in the
 * serialized data contract.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.DataAnalysis
{
    [DataContract]
    public class TrendValuesParameters
    {
        [DataMember(Order = 1)]
        public int TagID { get; set; }

        [DataMember(Order = 2)]
        public DateTime Start { get; set; }

        [DataMember(Order = 3)]
        public DateTime End { get; set; }

        [DataMember(Order = 4)]
        public int TimeShift { get; set; }

        [DataMember(Order = 5)]
        public InterpolationMethod InterpolationMethod { get; set; }

        [DataMember(Order = 6)]
        public Int64 InterpolationResolution { get; set; }

        [DataMember(Order = 7)]
        public InterpolationResolutionType InterpolationResolutionType { get; set; }

        [DataMember(Order = 8)]
        public AggregateFunction AggregateFunction { get; set; }
    }
}
