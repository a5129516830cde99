/*
 * Holds one timestamped set of OEE figures in a fixed serialized order from 0 to 9. AbsQualityTime
 * is always present (0 by default), while every other figure is nullable and may be absent.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Connector.Kpi
{
    [DataContract]
    public class OeeKpiDataPoint
    {
        [DataMember(Order = 0)]
        public DateTime Timestamp { get; set; }
        [DataMember(Order = 1)]
        public float AbsQualityTime { get; set; }
        [DataMember(Order = 2)]
        public float? AbsAvailability { get; set; }
        [DataMember(Order = 3)]
        public float? AbsAverage { get; set; }
        [DataMember(Order = 4)]
        public float? AbsAverageUpTime { get; set; }
        [DataMember(Order = 5)]
        public float? AbsMinimum { get; set; }
        [DataMember(Order = 6)]
        public float? AbsMaximum { get; set; }
        [DataMember(Order = 7)]
        public float? AbsStandardDeviation { get; set; }
        [DataMember(Order = 8)]
        public float? AbsVariability { get; set; }
        /// <summary>
        /// AbsQuality is the last member, at Order 9; OEEProductionKPILastPackage ends with
        /// AbsPerformance instead.
        /// </summary>
        [DataMember(Order = 9)]
        public float? AbsQuality { get; set; }
    }
}
