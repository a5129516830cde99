/*
 * Serializable record of one runtime value set, keyed by an integer ID: process variable, set
 * point, output, auto and cascade modes, and proportional, integral and derivative factors.
 */
using System;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    [DataContract]
    public struct RuntimeCPATagValue
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public double ProcessVariable { get; set; }

        [DataMember]
        public double SetPoint { get; set; }

        [DataMember]
        public double Output { get; set; }

        [DataMember]
        public bool AutoMode { get; set; }

        [DataMember]
        public bool CascadeMode { get; set; }

        [DataMember]
        public double ProportionalFactor { get; set; }

        [DataMember]
        public double IntegralFactor { get; set; }

        [DataMember]
        public double DerivativeFactor { get; set; }

        /// <summary>
        /// Nullable, so a value can be sent without a timestamp.
        /// </summary>
        [DataMember]
        public DateTime? Timestamp { get; set; }
    }
}
