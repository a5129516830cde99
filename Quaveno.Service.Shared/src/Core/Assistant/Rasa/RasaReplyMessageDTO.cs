/*
 * The snake_case property names here match the JSON keys directly, without any JsonProperty
 * attributes.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Assistant.Rasa
{
    [DataContract]
    public class RasaReplyMessageDTO
    {
        [DataMember]
        public string recipient_id { get; set; }

        [DataMember]
        public string text { get; set; }
    }
}
