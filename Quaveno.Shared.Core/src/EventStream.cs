/*
 * Runs an in-process event bus in which every event goes through one Subject<object>. Of<TEvent>
 * hands out a per-type observable that is filtered with OfType and shared via
 * Publish().RefCount(). These observables are cached in subjects until their last subscriber
 * leaves. With EmitDebugEvents set, lifecycle events such as RootSubscriptionOf and
 * RootUnsubscriptionOf are pushed back into the same stream, and RegisterService in
 * IEventStreamExtensions uses them to start and stop services.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Concurrency;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Reactive.Disposables;

namespace Quaveno.Shared.Core
{
    public class EventStream : IEventStream
    {
        static IScheduler DefaultScheduler => TaskPoolScheduler.Default;

        internal ConcurrentDictionary<Type, object> subjects = new ConcurrentDictionary<Type, object>();
        private ISubject<object> subject = new Subject<object>();

        public EventStream()
        {
            EmitDebugEvents = true;
        }

        public bool EmitDebugEvents { get; set; }

        public void Push<TEvent>(TEvent @event)
        {
            // Delivery is synchronous on the caller's thread. An event with no current subscriber
            // is dropped, because Subject keeps no history.
            subject.OnNext(@event);
        }

        public IObservable<TEvent> Of<TEvent>()
        {
            if (EmitDebugEvents)
                Push(new RequestFor<TEvent>());

            return subjects.GetOrAdd(typeof(TEvent), _ => CreateObservable<TEvent>()) as IObservable<TEvent>;
        }

        private IObservable<TEvent> CreateObservable<TEvent>()
        {
            if (EmitDebugEvents)
                Push(new RootObservableCreatedFor<TEvent>());

            return
                        Observable.Create<TEvent>
                        (
                            observer =>
                            {
                                // Because of RefCount, this runs only when a type's observable
                                // goes from zero subscribers to one, so RootSubscriptionOf marks
                                // that transition.
                                var subscription = subject.OfType<TEvent>().Subscribe(observer);
                                if (EmitDebugEvents)
                                    Push(new RootSubscriptionOf<TEvent>());

                                return new CompositeDisposable
                                {
                                    subscription,
                                    Disposable.Create(() =>
                                    {
                                        if (EmitDebugEvents)
                                            Push(new RootUnsubscriptionOf<TEvent>());

                                        // Runs when the last subscriber disposes. Dropping the
                                        // cache entry means a later Of call creates and announces
                                        // a new root observable.
                                        var removed = subjects.TryRemove(typeof(TEvent), out var _);

                                        if (removed && EmitDebugEvents)
                                            Push(new RootObservableDestroyedFor<TEvent>());

                                        if (!removed)
                                            Push(new RootObservableCouldNotBeDestroyedFor<TEvent>());
                                    })
                                };
                            }
                        )
                        .Publish()
                        .RefCount();
        }

        public static IEventStream Default { get; } = new EventStream() { EmitDebugEvents = true };
    }
}
