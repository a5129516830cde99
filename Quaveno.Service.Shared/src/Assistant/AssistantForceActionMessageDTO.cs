/*
 * Carries a UserID, an ActionName and a Parameters map of string to string. The map is typed as an
 * interface, so any IDictionary implementation can be assigned, or null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant
{
    [DataContract]
    public class AssistantForceActionMessageDTO
    {
        [DataMember]
        public int UserID { get; set; }

        [DataMember]
        public string ActionName { get; set; }

        [DataMember]
        public IDictionary<string, string> Parameters { get; set; }
    }
}
