using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Parameters for shifting
    /// </summary>
    [DataContract]
    public class ShiftingRequestProperties
    {
        /// <summary>
        /// ID of the Measurement Tag
        /// </summary>
        [DataMember(Order = 1)]
        public int TagId { get; set; }
        /// <summary>
        /// Start of the Calculation
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime Start { get; set; }
        /// <summary>
        /// End of the Calculation
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime End { get; set; }
    }
}
