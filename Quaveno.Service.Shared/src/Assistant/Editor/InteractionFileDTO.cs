/*
 * Describes a file attached to an interaction: keyed by a Guid, with a name, a description, a
 * size, and who last edited it and when.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionFileDTO
    {
        [DataMember]
        public Guid ID { get; set; }

        [DataMember]
        public int InteractionID { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string Name { get; set; }

        /// <summary>
        /// Content is typed object, so the serializer on both sides has to know its runtime type.
        /// </summary>
        [DataMember]
        public object Content { get; set; }

        [DataMember]
        public double FileByteLenght { get; set; }

        [DataMember]
        public int EditedBy { get; set; }

        [DataMember]
        public DateTime EditedTimestamp { get; set; }
    }
}
