/*
 * Names one entity that belongs to an interaction, linked through InteractionID and keyed by its
 * own ID.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionEntityDTO
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int InteractionID { get; set; }

        [DataMember]
        public string Name { get; set; }
    }
}
