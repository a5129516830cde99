using System;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Represents any use case
    /// </summary>
    public interface IUseCase<TParameter, TResult> : IUseCase
    {
        IObservable<TResult> Execute(TParameter param);
    }

    public interface IUseCase
    {
    }
}
