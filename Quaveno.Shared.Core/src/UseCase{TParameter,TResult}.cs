/*
 * Synchronous counterpart of the async use-case base: FromRemote and FromLocal both return
 * queryables directly, and OnExecute wraps the one chosen by UseCase.IsOnline in an observable.
 * The one-type-argument form fills the parameter with None and forwards to parameterless
 * overloads.
 */
using System;
using System.Linq;
using System.Reactive.Linq;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Shared.Core
{
    public abstract class UseCase<TParameter, TResult> : IUseCase
    {
        private IObservable<IQueryable<TResult>> Execute(TParameter param)
        {
            return OnExecute(param);
        }

        public virtual IObservable<IQueryable<TResult>> OnExecute(TParameter param)
        {
            // Example: if IsOnline is true when OnExecute is called, the remote source is used
            // even if the flag is false by the time of subscription.
            return UseCase.IsOnline
                ? FromRemoteObservable(param)
                : FromLocalObservable(param);
        }

        public abstract IQueryable<TResult> FromRemote(TParameter param);

        public IObservable<IQueryable<TResult>> FromRemoteObservable(TParameter param)
        {
            // Defer calls FromRemote only when subscribed, once per subscriber; an exception it
            // throws reaches the observer as OnError rather than the OnExecute caller.
            return Observable.Defer(() => Observable.Return(FromRemote(param)));
        }

        public abstract IQueryable<TResult> FromLocal(TParameter param);

        public IObservable<IQueryable<TResult>> FromLocalObservable(TParameter param)
        {
            return Observable.Defer(() => Observable.Return(FromLocal(param)));
        }
    }

    public abstract class UseCase<TResult> : UseCase<None, TResult>
    {
        public abstract IQueryable<TResult> FromLocal();

        public override IQueryable<TResult> FromLocal(None param)
        {
            return FromLocal();
        }

        public abstract IQueryable<TResult> FromRemote();

        public override IQueryable<TResult> FromRemote(None param)
        {
            return FromRemote();
        }
    }
}
