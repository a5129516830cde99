using System.Runtime.Serialization;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Encapsulates Performance KPI Summary statistics
    /// </summary>
    [DataContract]
    public class PerformanceKPISummaryLastStatus
    {
        /// <summary>
        /// Quality
        /// </summary>
        [DataMember]
        public float? Quality { get; set; }

        /// <summary>
        /// Consumption
        /// </summary>
        [DataMember]
        public float? Consumption { get; set; }

        /// <summary>
        /// Control
        /// </summary>
        [DataMember]
        public float? Control { get; set; }

        /// <summary>
        /// Environmental
        /// </summary>
        [DataMember]
        public float? Environmental { get; set; }

        /// <summary>
        /// Input
        /// </summary>
        [DataMember]
        public float? Input { get; set; }

        /// <summary>
        /// Auxiliary
        /// </summary>
        [DataMember]
        public float? Auxiliary { get; set; }

        /// <summary>
        /// CostKPIPercentage
        /// </summary>
        [DataMember]
        public float? CostKPIPercentage { get; set; }

        /// <summary>
        /// CpaKPI auto
        /// </summary>
        [DataMember]
        public float? CpaKPIAuto { get; set; }

        /// <summary>
        /// CpaKPI advanced
        /// </summary>
        [DataMember]
        public float? CpaKPIAdvanced { get; set; }
    }
}
