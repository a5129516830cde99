/*
 * Carries one performance tag's variable settings for a production: impact, type, optional bounds
 * and usage flags, serialized in the fixed order 1 to 9.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Enterprise
{
    [DataContract]
    public class OEEProductionVariablePackage
    {
        [DataMember(Order = 1)]
        public Guid IdTagPerformance { get; set; }

        [DataMember(Order = 2)]
        public Guid IdProduction { get; set; }

        [DataMember(Order = 3)]
        public int Impact { get; set; }

        [DataMember(Order = 4)]
        public int VariableType { get; set; }

        /// <summary>
        /// MinValue and MaxValue are nullable, so either bound can be left unset rather than
        /// defaulting to 0.
        /// </summary>
        [DataMember(Order = 5)]
        public float? MinValue { get; set; }

        [DataMember(Order = 6)]
        public float? MaxValue { get; set; }

        [DataMember(Order = 7)]
        public bool UseForManagement { get; set; }

        [DataMember(Order = 8)]
        public bool UseToOverview { get; set; }

        [DataMember(Order = 9)]
        public bool Enabled { get; set; }

    }
}
