/*
 * Holds one Guid-tagged, timestamped set of OEE figures: quality time, availability, average,
 * average up-time, extremes, standard deviation, variability and performance.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    [DataContract]
    public class OEEProductionKPILastPackage
    {
        /// <summary>
        /// Unlike OeeKpiDataPoint, the Guid sits at Order 0 and shifts every later member up by
        /// one, and AbsPerformance takes the place of AbsQuality. The two types therefore do not
        /// share a serialized layout.
        /// </summary>
        [DataMember(Order = 0)]
        public Guid Guid { get; set; }

        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [DataMember(Order = 2)]
        public float AbsQualityTime { get; set; }

        [DataMember(Order = 3)]
        public float? AbsAvailability { get; set; }

        [DataMember(Order = 4)]
        public float? AbsAverage { get; set; }

        [DataMember(Order = 5)]
        public float? AbsAverageUpTime { get; set; }

        [DataMember(Order = 6)]
        public float? AbsMinimum { get; set; }

        [DataMember(Order = 7)]
        public float? AbsMaximum { get; set; }

        [DataMember(Order = 8)]
        public float? AbsStandardDeviation { get; set; }

        [DataMember(Order = 9)]
        public float? AbsVariability { get; set; }

        [DataMember(Order = 10)]
        public float? AbsPerformance { get; set; }
    }
}
