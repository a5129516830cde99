/*
 * Serializable token record linking a Guid id to a user id, a creation time, an archived flag and
 * component info. The Order values fix the serialized member sequence from 1 to 5.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Configuration
{
    [DataContract]
    public class UserToken
    {
        [DataMember(Order = 1)]
        public Guid ID { get; set; }

        [DataMember(Order = 2)]
        public int UserID { get; set; }

        [DataMember(Order = 3)]
        public DateTime CreatedTimestamp { get; set; }

        [DataMember(Order = 4)]
        public bool IsArchived { get; set; }

        [DataMember(Order = 5)]
        public ComponentInfo ComponentInfo { get; set; }
    }
}
