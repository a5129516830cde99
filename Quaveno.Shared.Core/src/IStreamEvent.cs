/*
 * Every stream event carries an ID and a Timestamp. The generic interfaces add no members and only
 * tag an event with the type it requests, subscribes to or unsubscribes from.
 */
using System;

namespace Quaveno.Shared.Core
{
    public interface IStreamEvent
    {
        Guid ID { get; }

        DateTimeOffset Timestamp { get; }
    }

    public interface IStreamEvent<out T> : IStreamEvent
    {
    }

    public interface IRequestFor<out TEvent> : IStreamEvent<TEvent>
    {
    }

    public interface ISubscriptionOf<out TEvent> : IStreamEvent<TEvent>
    {
    }

    public interface IUnsubscriptionOf<out TEvent> : IStreamEvent<TEvent>
    {
    }
}
