using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Reactive.Concurrency;
using System.Reactive.Disposables;
using System.Reactive.Linq;

namespace Quaveno.Shared.Core
{
    public static class IEventStreamExtensions
    {
        /// <summary>
        /// Creates an IObservable that listens for a StringEvent with a specific Name, and nothing else.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="eventStream"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private static IObservable<IStringEvent<T>> Named<T>(this IEventStream eventStream, string name)
        {
            // Only matches events pushed with the exact type IStringEvent<T>, because Of filters
            // with OfType on the pushed object.
            return eventStream.Of<IStringEvent<T>>().Where(c => c.Name == name);
        }

        /// <summary>
        /// Returns an event stream that only emits its value when the StringEvent.Name property matches 'name'.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="eventStream"></param>
        /// <param name="name"></param>
        /// <param name="onNext"></param>
        /// <returns></returns>
        public static IObservable<None> Named<T>(this IEventStream eventStream, string name, Action<T> onNext)
        {
            // Retry resubscribes after an exception from onNext, so one failing handler does not
            // end the stream.
            return eventStream
                    .Named<T>(name)
                    .Do(c => onNext.Invoke(c.Payload)) // the event payload we are subscribed to
                    .Retry()
                    .Select(_ => None.Default);
        }

        public static IObservable<None> Named(this IEventStream eventStream, string name)
        {
            // Create an observable that fires when someone pushes a string with the same name as we're listening for
            var onString = eventStream.Of<string>().Where(c => c == name).Select(_ => None.Default);

            // Create an observable that fires when someone pushes a StringEvent with the same name as we're listening for (so multiple events can share the same string in the event stream)
            var onStringEvent = eventStream.Of<StringEvent>().Where(c => c.Name == name).Select(_ => None.Default);

            return onString.Merge(onStringEvent); // merge the observables
        }

        /// <summary>
        /// Subscribes to events with the given name and calls onNext for each of them
        /// </summary>
        /// <param name="eventStream"></param>
        /// <param name="name"></param>
        /// <param name="onNext"></param>
        /// <returns></returns>
        public static IDisposable Named(this IEventStream eventStream, string name, Action onNext)
        {
            return eventStream.Named(name).Subscribe(_ => onNext?.Invoke());
        }

        /// <summary>
        /// Blindly subscribe to an event stream and receive onNext calls
        /// </summary>
        /// <typeparam name="TEvent"></typeparam>
        /// <param name="eventStream"></param>
        /// <param name="onNext"></param>
        /// <returns></returns>
        public static IDisposable Of<TEvent>(this IEventStream eventStream, Action<TEvent> onNext)
        {
            // Every event of TEvent reaches onNext; there is no filtering.
            return eventStream.Of<TEvent>().Subscribe(onNext);
        }

        /// <summary>
        /// Registers a (singleton) service that subscribes to those events in its eventstream, that are also ServiceEvents
        /// </summary>
        /// <typeparam name="TEvent"></typeparam>
        /// <param name="eventStream"></param>
        /// <param name="service"></param>
        /// <returns></returns>
        public static IDisposable RegisterService<TEvent>(this IEventStream eventStream, IService service)
        {
            // Falls back to the type name when Name is null, empty or whitespace, so events always
            // carry a label.
            var serviceName = !string.IsNullOrWhiteSpace(service.Name) ?
                service.Name :
                service.GetType().ToString();

            return eventStream.RegisterService<TEvent>(serviceName,
                onStart: () =>
                {
                    // Start gets a default token, so it cannot be cancelled through this
                    // registration.
                    service.Start(default);
                },
                onStop: () =>
                {
                    service.Stop();
                });
        }

        public class StringEvent<T> : StringEvent, IStringEvent<T>
        {
            public T Payload { get; set; }
        }

        public class StringEvent : StreamEvent
        {
            public string Name { get; set; }
        }

        public interface IStringEvent : IStreamEvent
        {
            string Name { get; set; }
        }

        public interface IStringEvent<out TEventPayload> : IStreamEvent<TEventPayload>, IStringEvent
        {
            TEventPayload Payload { get; }
        }

        public static IDisposable RegisterService<TEvent>(
            this IEventStream eventStream,
            string name,
            Action onStart,
            Action onStop,
            Action onPrepare = null,
            Action<TEvent> onNext = null
            )
        {
            return eventStream.RegisterService(onStart, onStop, onPrepare, onNext, name);
        }

        // used to create a service that subscribes to a TEvent event that is in fact a ServiceEvent. Name/string intended use
        [SuppressMessage("Style", "IDE0060:Remove unused parameter", Justification = "<Pending>")]
        static IDisposable RegisterService<TEvent>(
            this IEventStream eventStream,
            Action onStart,
            Action onStop,
            Action onPrepare = null,
            Action<TEvent> onNext = null,
            string name = null)
        {
            // Capacity 4 matches the four optional subscriptions below.
            var composite = new CompositeDisposable(4);

            if (onNext != null) eventStream.Of(onNext).DisposeWith(composite);



            // onPrepare fires whenever any caller asks for TEvent through Of, even when the
            // observable already exists.
            if (onPrepare != null)
                eventStream.Of<IRequestFor<TEvent>>()
                    .Subscribe(_ => onPrepare())
                    .DisposeWith(composite);

            // Relies on the stream pushing subscription events, so start and stop only fire when
            // EmitDebugEvents is on.
            if (onStart != null)
                eventStream.Of<ISubscriptionOf<TEvent>>()
                    .Subscribe(_ =>
                    {
                        // onStart runs before the started event, so listeners see the event after
                        // the service is up.
                        onStart();
                        eventStream.Push(new ServiceStartedEvent(name));
                    })
                    .DisposeWith(composite);

            if (onStop != null)
                eventStream.Of<IUnsubscriptionOf<TEvent>>()
                    .Subscribe(_ =>
                    {
                        onStop();
                        eventStream.Push(new ServiceStoppedEvent(name));
                    })
                    .DisposeWith(composite);

            // Pushed last, so the service's own listeners are already in place when this event
            // goes out.
            eventStream.Push(new ServiceRegisteredEvent(name));

            return composite;
        }
    }
}
