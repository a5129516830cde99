/*
 * Adds a type parameter to StreamEvent so the class implements IStreamEvent<T>.
 */
namespace Quaveno.Shared.Core
{
    public class StreamEvent<T> : StreamEvent, IStreamEvent<T>
    {
        private T Payload { get; set; }
    }
}
