/*
 * A reply body whose JSON "messages" array Newtonsoft.Json reads into a list of message objects,
 * each of which carries text.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Assistant.Rasa
{
    [DataContract]
    public class RasaForceActionReplyDTO
    {
        [DataMember]
        [JsonProperty("messages")]
        public IList<RasaInnerForceActionMessageDTO> Messages { get; set; }
    }
}
