using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductTracker
{
    /// <summary>
    /// Time Shifting Result
    /// </summary>
    [DataContract]
    public class TimeShiftingResult
    {
        /// <summary>
        /// ID Step 
        /// </summary>
        [DataMember(Order = 1)]
        public Int32 IDStep { get; set; }

        /// <summary>
        /// Time Shifted Result
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// Origin Timestamp
        /// </summary>
        [DataMember(Order = 3)]
        public DateTime TimestampOrigin { get; set; }
    }
}
