/*
 * Defines JSON payloads for button messages and events: buttons with a title and payload, a text
 * message that carries a button list, and event messages whose "event" field is fixed by each
 * subclass. The slot, followup and form events each write their own field under the key "name",
 * and the slot event adds "value".
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Core.Assistant.Rasa
{
    [DataContract]
    public class RasaButtonDTO
    {
        [DataMember]
        [JsonProperty("title")]
        public string Title { get; set; }

        [DataMember]
        [JsonProperty("payload")]
        public string Payload { get; set; }
    }

    /// <summary>
    /// There are no DataContract attributes here, so only the JsonProperty names shape the output:
    /// the text goes under "text" and the list under "buttons".
    /// </summary>
    public class RasaButtonMessageDTO
    {
        public RasaButtonMessageDTO(string message, IList<RasaButtonDTO> buttons)
        {
            Message = message;
            Buttons = buttons;
        }

        [JsonProperty("text")]
        public string Message { get; set; }

        [JsonProperty("buttons")]
        public IList<RasaButtonDTO> Buttons { get; set; }
    }

    [DataContract]
    public abstract class RasaEventMessage
    {
        [DataMember]
        [JsonProperty("event")]
        public abstract string Event { get; }
    }

    [DataContract]
    public class RasaSlotEventMessage : RasaEventMessage
    {
        public override string Event => "slot";

        [DataMember]
        [JsonProperty("name")]
        public string SlotName { get; set; }

        /// <summary>
        /// The value is typed object so any JSON value can be carried, and Json.NET writes it
        /// according to its runtime type.
        /// </summary>
        [DataMember]
        [JsonProperty("value")]
        public object SlotValue { get; set; }
    }

    [DataContract]
    public class RasaFollowupActionEventMessage : RasaEventMessage
    {
        public override string Event => "followup";

        [DataMember]
        [JsonProperty("name")]
        public object ActionName { get; set; }
    }

    [DataContract]
    public class RasaFormEventMessage : RasaEventMessage
    {
        public override string Event => "form";

        [DataMember]
        [JsonProperty("name")]
        public string FormName { get; set; }
    }
}
