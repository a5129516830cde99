using System;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// This class should be version tolerant. This class is used to serialized alarm history data points.
    /// </summary>
    [DataContract]
    public struct AlarmDataPoint : IDataItem
    {
        /// <summary>
        /// Alarm ID, unique identifier for alarm
        /// </summary>
        [DataMember(Order = 1)]
        public object ID { get; set; }

        /// <summary>
        /// Timestamp of alarm activation/deactivation/ack
        /// </summary>
        [DataMember(Order = 2)]
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// Tag of the object that generated the alarm
        /// </summary>
        [DataMember(Order = 3)]
        public string TagName { get; set; }

        /// <summary>
        /// Description of the Alarm definition
        /// </summary>
        [DataMember(Order = 4)]
        public string Description { get; set; }

        /// <summary>
        /// Alarm type, t.ex. LoLo
        /// </summary>
        [DataMember(Order = 5)]
        public string AlarmType { get; set; }

        /// <summary>
        /// Alarm priority, t.ex. 1
        /// </summary>
        [DataMember(Order = 6)]
        public string AlarmPriority { get; set; }

        /// <summary>
        /// Alarm status, t.ex. 1 
        /// </summary>
        [DataMember(Order = 7)]
        public string AlarmStatus { get; set; }

        /// <summary>
        /// Which user acknowledged the alarm or this is system generated
        /// </summary>
        [DataMember(Order = 8)]
        public string AdditionalStatus { get; set; }
    }
}
