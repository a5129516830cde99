/*
 * Carries an action name, which Newtonsoft.Json maps to the lowercase JSON key "name".
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Assistant.Rasa
{
    [DataContract]
    public class RasaActionMessageDTO
    {
        [DataMember]
        [JsonProperty("name")]
        public string Name { get; set; }
    }
}
