/*
 * Data contract carrying one tag's rate of change plus a deadband, an interval and an optional
 * threshold for each of three history tiers: short, medium and long.
 */
namespace Quaveno.Service.Shared
{
    using System;
    using System.Runtime.Serialization;

    [DataContract]
    public class FifoTagInfoDTO
    {
        [DataMember]
        public int IdTag { get; set; }

        [DataMember]
        public float RateOfChange { get; set; }

        [DataMember]
        public float DeadBandHistShort { get; set; }

        [DataMember]
        public float DeadBandHistMedium { get; set; }

        [DataMember]
        public float DeadBandHistLong { get; set; }

        [DataMember]
        public int FIFOIntervalHistShort { get; set; }

        [DataMember]
        public int FIFOIntervalHistMedium { get; set; }

        [DataMember]
        public int FIFOIntervalHistLong { get; set; }

        /// <summary>
        /// The thresholds are nullable, so a tier can lack a threshold while its deadband and
        /// interval still hold values.
        /// </summary>
        [DataMember]
        public DateTime? FIFOThresholdHistShort { get; set; }

        [DataMember]
        public DateTime? FIFOThresholdHistMedium { get; set; }

        [DataMember]
        public DateTime? FIFOThresholdHistLong { get; set; }
    }
}
