using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    /// <summary>
    /// Same timestamp and string value as ValueStringDTO, but keyed by TagID instead of an entity
    /// ID, with a fixed member order.
    /// </summary>
    [DataContract]
    public class ValueStringPoint
    {
        /// <summary>
        /// Timestamp of the measured value
        /// </summary>
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        /// <summary>
        /// ID of the tag
        /// </summary>
        [DataMember(Order = 2)]
        public int TagID { get; set; }

        /// <summary>
        /// Value of the measured value as string
        /// </summary>
        [DataMember(Order = 3)]
        public string ValueString { get; set; }
    }
}
