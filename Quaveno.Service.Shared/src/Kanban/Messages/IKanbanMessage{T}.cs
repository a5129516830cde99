/*
 * Extends the Kanban message with a read-only value of type T.
 */
namespace Quaveno.Service.Shared.Kanban.Messages
{
    public interface IKanbanMessage<T> : IKanbanMessage
    {
        T Value { get; }
    }
}
