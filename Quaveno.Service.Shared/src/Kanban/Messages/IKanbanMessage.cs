/*
 * Base for Kanban messages, exposing only the read-only id of a user.
 */
namespace Quaveno.Service.Shared.Kanban.Messages
{
    public interface IKanbanMessage
    {
        int UserId { get; }
    }
}
