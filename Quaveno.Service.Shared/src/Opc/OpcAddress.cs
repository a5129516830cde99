/*
 * Serializable data-contract record for one address entry: it carries the ID, OpcID, IsEnabled and
 * EditedTimestamp members also found on OpcItem and OpcSubscription, plus a raw byte Type and an
 * Address string.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Opc
{
    [DataContract]
    public class OpcAddress : IOpcObject
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string OpcID { get; set; }

        [DataMember]
        public bool IsEnabled { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }

        [DataMember]
        public byte Type { get; set; }

        [DataMember]
        public string Address { get; set; }

    }
}
