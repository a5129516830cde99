/*
 * Holds the Guids of attachments to show, and does not derive from InteractionDTO.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Assistant.Editor.Interactions
{
    [DataContract]
    public class FileDisplayInteractionDTO
    {
        [DataMember(Order = 1)]
        public IList<Guid> Attachments { get; set; }
    }
}
