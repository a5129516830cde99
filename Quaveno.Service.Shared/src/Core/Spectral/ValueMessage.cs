/*
 * Message struct carrying a sender ID, a GroupType and a tag ID, with all three marked as data
 * members.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Core.Spectral
{
    public struct ValueMessage : IValueMessage
    {
        [DataMember]
        public string SenderID { get; set; }

        [DataMember]
        public GroupType Group { get; set; }

        [DataMember]
        public int TagID { get; set; }
    }
}
