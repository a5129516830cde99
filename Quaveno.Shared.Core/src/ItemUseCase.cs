/*
 * Base classes for use cases that yield single items as observables, routing to FromRemote or
 * FromLocal by the static UseCase.IsOnline flag. Unlike the queryable bases, subclasses return the
 * observables themselves, so when the work runs depends on each subclass. The one-type-argument
 * and non-generic forms fill missing types with None and forward to parameterless overloads.
 */
using System;

namespace Quaveno.Shared.Core
{
    public abstract class ItemUseCase<TParameter, TResult> : IUseCase<TParameter, TResult>
    {
        IObservable<TResult> IUseCase<TParameter, TResult>.Execute(TParameter param)
        {
            return OnExecute(param);
        }

        public virtual IObservable<TResult> OnExecute(TParameter param)
        {
            // The flag is read at call time; changing it afterwards does not redirect an
            // observable already returned.
            return UseCase.IsOnline
                ? FromRemote(param)
                : FromLocal(param);
        }

        public abstract IObservable<TResult> FromRemote(TParameter param);

        public abstract IObservable<TResult> FromLocal(TParameter param);
    }

    public abstract class ItemUseCase<TResult> : ItemUseCase<None, TResult>
    {
        public abstract IObservable<TResult> FromLocal();

        public override IObservable<TResult> FromLocal(None param)
        {
            return FromLocal();
        }

        public abstract IObservable<TResult> FromRemote();

        public override IObservable<TResult> FromRemote(None param)
        {
            return FromRemote();
        }
    }

    public abstract class ItemUseCase : ItemUseCase<None, None>
    {
        public abstract IObservable<None> FromLocal();

        public override IObservable<None> FromLocal(None param)
        {
            return FromLocal();
        }

        public abstract IObservable<None> FromRemote();

        public override IObservable<None> FromRemote(None param)
        {
            return FromRemote();
        }
    }
}
