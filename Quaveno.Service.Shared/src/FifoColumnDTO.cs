/*
 * Data contract carrying a tag id, a table name, a column name and a timestamp; every property is
 * marked for serialization.
 */
namespace Quaveno.Service.Shared
{
    using System.Runtime.Serialization;
    using System;

    [DataContract]
    public class FifoColumnDTO
    {
        [DataMember]
        public int TagId { get; set; }

        [DataMember]
        public string Table { get; set; }

        [DataMember]
        public string Column { get; set; }

        [DataMember]
        public DateTime Timestamp { get; set; }
    }
}
