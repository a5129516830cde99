/*
 * Extends a message with the name of its group.
 */
namespace Quaveno.Service.Shared.Connector
{
    public interface IGroupMessage<T> : IMessage<T>
    {
        string Group { get; }
    }
}
