using System;
using System.Threading;

namespace Quaveno.Shared.Core
{
    public static partial class IDisposableExtensions
    {
        /// <summary>
        /// Disposes when the token is cancelled (at once if it already is).
        /// </summary>
        public static IDisposable DisposeWith(this IDisposable disposable, CancellationToken cancellationToken)
        {
            cancellationToken.Register(disposable.Dispose);
            return disposable;
        }

        /// <summary>
        /// Disposes when the observable completes or fails.
        /// </summary>
        public static IDisposable DisposeWith<T>(this IDisposable disposable, IObservable<T> observable)
        {
            observable.Subscribe(_ => { }, _ => disposable.Dispose(), disposable.Dispose);
            return disposable;
        }
    }
}
