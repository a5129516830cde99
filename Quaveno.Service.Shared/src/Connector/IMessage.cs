/*
 * Describes a message carrying its sender's id and a typed value.
 */
namespace Quaveno.Service.Shared.Connector
{
    public interface IMessage<T>
    {
        string SenderId { get; }

        T Value { get; }
    }
}
