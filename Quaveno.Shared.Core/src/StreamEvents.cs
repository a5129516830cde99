namespace Quaveno.Shared.Core
{
    /// <summary>
    /// An event stream state descriptor; consumer can be aware about the state of the stream
    /// </summary>
    public class RootObservableCreatedFor<TEvent> : StreamEvent, IStreamEvent<TEvent>
    {
    }

    /// <summary>
    /// An event stream state descriptor; consumer can be aware about the state of the stream
    /// </summary>
    public class RootObservableDestroyedFor<TEvent> : StreamEvent, IStreamEvent<TEvent>
    {

    }

    /// <summary>
    /// An event stream state descriptor; consumer can be aware about the state of the stream
    /// </summary>
    public class RootObservableCouldNotBeDestroyedFor<TEvent> : StreamEvent, IStreamEvent<TEvent>
    {
    }

    /// <summary>
    /// An event stream state descriptor; consumer can be aware about the state of the stream
    /// </summary>
    public class RequestFor<TEvent> : StreamEvent, IRequestFor<TEvent>
    {
    }
}
