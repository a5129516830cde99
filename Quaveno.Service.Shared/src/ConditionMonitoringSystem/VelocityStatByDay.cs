/*
 * Daily tally of green, yellow and red velocity counts, keyed by a day-and-month string and
 * serialized as a data contract in the fixed member order 1 to 4.
 */
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
   [DataContract]
   public class VelocityStatByDay
    {
        [DataMember(Order = 1)]
        public string Day_Month { get; set; }

        [DataMember(Order = 2)]
        public int GreenCount { get; set; }

        [DataMember(Order = 3)]
        public int YellowCount { get; set; }

        [DataMember(Order = 4)]
        public int RedCount { get; set; }
    }
}
