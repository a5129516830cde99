/*
 * Data contract for one timestamped set of production limits (low limit, goal low limit and goal),
 * written in that Order after Timestamp.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class OEEProductionLimitsPackage
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public float LowLimit { get; set; }

        [DataMember(Order = 3)]
        public float GoalLowLimit { get; set; }

        [DataMember(Order = 4)]
        public float Goal { get; set; }
    }
}
