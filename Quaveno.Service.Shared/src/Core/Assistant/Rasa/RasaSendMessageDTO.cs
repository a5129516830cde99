/*
 * Newtonsoft.Json writes Message, Sender and IsUsingVoice under the keys "message", "sender" and
 * "usingvoice". IsUsingVoice is a plain bool, so an unset value is false.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Core.Assistant.Rasa
{
    [DataContract]
    public class RasaSendMessageDTO
    {
        [DataMember]
        [JsonProperty("message")]
        public string Message { get; set; }

        [DataMember]
        [JsonProperty("sender")]
        public string Sender { get; set; }

        [DataMember]
        [JsonProperty("usingvoice")]
        public bool IsUsingVoice { get; set; }
    }
}
