/*
 * Carries one interaction tree as a batch of changes: the entities, interactions and connections
 * to save, plus the IDs of those to delete. It also holds the tree's name, intent type, and the
 * Guids of its creator and editor.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Assistant.Editor.Enums;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Assistant.Editor
{
    [DataContract]
    public class InteractionTreeDTO : IEntity, IEntity<int>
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
        public IList<InteractionEntityDTO> EntitiesToSave { get; set; }

        [DataMember]
        public IList<int> EntitiesToDelete { get; set; }


        [DataMember]
        public IList<InteractionDTO> InteractionsToSave { get; set; }

        [DataMember]
        public IList<int> InteractionsToDelete { get; set; }

        [DataMember]
        public IList<InteractionConnectionDTO> ConnectionsToSave { get; set; }

        /// <summary>
        /// Connections to delete are given as an unnamed pair of ints rather than as
        /// InteractionConnectionDTO, and this class does not say which int is which.
        /// </summary>
        [DataMember]
        public IList<(int, int)> ConnectionsToDelete { get; set; }
    }
}
