/*
 * Pushed by EventStream when a type's shared observable gets its first subscriber.
 */
namespace Quaveno.Shared.Core
{
    public class RootSubscriptionOf<TEvent> : StreamEvent, ISubscriptionOf<TEvent>
    {
        public RootSubscriptionOf() : base()
        { }
    }
}
