/*
 * Message struct carrying a sender ID and a GroupType, with both members marked as data members.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Core.Spectral
{
    public struct GroupMessage : IMessage
    {
        [DataMember]
        public string SenderID { get; set; }

        [DataMember]
        public GroupType Group { get; set; }
    }
}
