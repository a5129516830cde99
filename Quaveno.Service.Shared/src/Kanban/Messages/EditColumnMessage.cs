/*
 * A value-type message naming the user, by ID and display name, who edited a column. Copies are
 * independent, so setting a property on one copy leaves the others unchanged.
 */
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Kanban.Messages
{
    public struct EditColumnMessage : IKanbanMessage
    {
        [DataMember]
        public int UserId { get; set; }

        [DataMember]
        public string EditedByName { get; set; }

        [DataMember]
        public int ColumnId { get; set; }
    }
}
