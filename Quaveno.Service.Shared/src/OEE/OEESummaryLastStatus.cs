using System.Runtime.Serialization;
using Quaveno.Service.Shared.Abstract;

namespace Quaveno.Service.Shared.OEE
{
    /// <summary>
    /// Encapsulates OEE Summary statistics
    /// </summary>
    [DataContract]
    public class OEESummaryLastStatus
    {
        /// <summary>
        /// Availability
        /// </summary>
        [DataMember]
        public float? Availability { get; set; }

        /// <summary>
        /// Performance
        /// </summary>
        [DataMember]
        public float? Performance { get; set; }

        /// <summary>
        /// PerformanceDashboard
        /// </summary>
        [DataMember]
        public float? PerformanceDashboard { get; set; }
    }
}
