/*
 * Base classes for use cases that return queryable results as observables, choosing between a
 * remote source awaited as a Task and a synchronous local source by the static UseCase.IsOnline
 * flag. Subclasses supply FromRemoteAsync and FromLocal. The one-type-argument and non-generic
 * forms fill the parameter with None, so callers without input use the same pipeline.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public abstract class AsyncUseCase<TParameter, TResult> : IUseCase
    {
        private IObservable<IQueryable<TResult>> Execute(TParameter param)
        {
            return OnExecute(param);
        }

        public virtual IObservable<IQueryable<TResult>> OnExecute(TParameter param)
        {
            // IsOnline is read when OnExecute is called, not when the returned observable is
            // subscribed to.
            return UseCase.IsOnline
                ? FromRemoteObservable(param)
                : FromLocalObservable(param);
        }

        public abstract Task<IQueryable<TResult>> FromRemoteAsync(TParameter param);

        public IObservable<IQueryable<TResult>> FromRemoteObservable(TParameter param)
        {
            // FromAsync calls FromRemoteAsync only on subscription, and again for each subscriber;
            // a faulted task reaches the observer as OnError.
            return Observable.FromAsync(() => FromRemoteAsync(param));
        }

        public abstract IQueryable<TResult> FromLocal(TParameter param);

        public IObservable<IQueryable<TResult>> FromLocalObservable(TParameter param)
        {
            return Observable.Defer(() => Observable.Return(FromLocal(param)));
        }
    }

    public abstract class AsyncUseCase<TResult> : AsyncUseCase<None, TResult>
    {
        public abstract IQueryable<TResult> FromLocal();

        public override IQueryable<TResult> FromLocal(None param)
        {
            return FromLocal();
        }

        public abstract Task<IQueryable<TResult>> FromRemoteAsync();

        public override Task<IQueryable<TResult>> FromRemoteAsync(None param)
        {
            return FromRemoteAsync();
        }
    }

    public abstract class AsyncUseCase : AsyncUseCase<None, None> { }
}
