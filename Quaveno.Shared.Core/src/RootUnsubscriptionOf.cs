/*
 * Pushed by EventStream when the last subscriber of a type's shared observable leaves.
 */
namespace Quaveno.Shared.Core
{
    public class RootUnsubscriptionOf<TEvent> : StreamEvent, IUnsubscriptionOf<TEvent>
    {
        public RootUnsubscriptionOf() : base()
        { }
    }
}
