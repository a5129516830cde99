/*
 * Contract for a use case that runs with a parameter and returns an IObservable<None>.
 */
using Ralronix.Domain.Common;
using System;

namespace Quaveno.Shared.Core
{
    public interface IClosureUseCase<TParameter>
    {
        IObservable<None> Execute(TParameter param);
    }
}
