/*
 * Holds an interaction tree as whole lists of its Entities and Interactions. It has the same
 * header fields as InteractionTreeDTO, but no save or delete batches and no separate list of
 * connections.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Assistant.Editor.Enums;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    public class InteractionTreeGetDTO : IEntity, IEntity<int>
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public IntentType IntentType { get; set; }

        [DataMember]
        public Guid CreatedBy { get; set; }

        [DataMember]
        public Guid EditedBy { get; set; }

        [DataMember]
        public IList<InteractionEntityDTO> Entities { get; set; }

        [DataMember]
        public IList<InteractionDTO> Interactions { get; set; }
    }
}
