/*
 * Carries a user ID and a Guid token as a data contract with both members marked for
 * serialization.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Assistant
{
    [DataContract]
    public class AssistantInitializationMessageDTO
    {
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public Guid Token { get; set; }
    }
}
