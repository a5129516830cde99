/*
 * Carries nullable U and Veff values. K is looked up through TDistributionTable.GetK on every
 * read, and is null when Veff is null.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Metrology
{
    public class InstrumentCalibrationComputingValues
    {
        [DataMember]
        public decimal? U { get; set; }

        [DataMember]
        public decimal? Veff { get; set; }

        /// <summary>
        /// When Veff is below 1, no table row qualifies and GetK throws, so reading K throws too.
        /// </summary>
        [DataMember]
        public decimal? K => Veff != null ? TDistributionTable.Instance.GetK(Veff.Value) : (decimal?)null;
    }
}
