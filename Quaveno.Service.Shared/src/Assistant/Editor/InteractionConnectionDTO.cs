/*
 * Describes a link from a source to a destination, and identifies each end twice: once by int ID
 * and once by Guid UniqueID.
 */
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionConnectionDTO
    {
        [DataMember]
        public int SourceID { get; set; }

        [DataMember]
        public Guid SourceUniqueID { get; set; }

        [DataMember]
        public int DestinationID { get; set; }

        [DataMember]
        public Guid DestinationUniqueID { get; set; }
    }
}
