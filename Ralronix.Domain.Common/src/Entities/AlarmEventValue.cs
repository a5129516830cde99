using System;
using System.Runtime.Serialization;

namespace Ralronix.Domain.Common.Entities
{
    /// <summary>
    /// One alarm event of an AlarmDataPackage.
    /// </summary>
    [DataContract]
    public struct AlarmEventValue : IDataItem
    {
        [DataMember(Order = 1)]
        public object ID { get; set; }

        [DataMember(Order = 2)]
        public DateTime? Timestamp { get; set; }
    }
}
