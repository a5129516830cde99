/*
 * Typed event bus contract: Push sends an event and Of returns an IObservable of TEvent.
 */
using System;

namespace Quaveno.Shared.Core
{
    public interface IEventStream
    {
        void Push<TEvent>(TEvent @event);

        IObservable<TEvent> Of<TEvent>();
    }
}
