/*
 * Data contract with an int ID, a timestamp and a float value that declares IEntity<int>. It uses
 * auto-properties with no change notification, and its members are written alphabetically: ID,
 * Timestamp, Value.
 */
using Quaveno.Service.Shared.Common;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Historian
{
    [DataContract]
    public class TrendMediumDTO : IEntity<int>
    {

        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// Timestamp of the value
        /// </summary>
        [DataMember]
        public DateTime Timestamp { get; set; }


        [DataMember]
        public float Value { get; set; }
    }
}
