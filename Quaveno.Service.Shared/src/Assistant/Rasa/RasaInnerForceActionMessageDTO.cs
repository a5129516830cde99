/*
 * Maps the JSON key "text" to the Message property, so the C# name differs from the name used in
 * the JSON.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Assistant.Rasa
{
    [DataContract]
    public class RasaInnerForceActionMessageDTO
    {
        [DataMember]
        [JsonProperty("text")]
        public string Message { get; set; }
    }
}
