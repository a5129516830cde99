/*
 * Holds two disposables. Disposing this object disposes only the subscription, while And hands the
 * other one back for the caller to dispose.
 */
namespace Quaveno.Service.Shared.Extensions
{
    using System;

    class DisposalContinuation : IDisposalContinuation
    {
        readonly IDisposable disposable;
        readonly IDisposable subscription;

        public DisposalContinuation(IDisposable subscription, IDisposable disposable)
        {
            this.disposable = disposable;
            this.subscription = subscription;
        }

        IDisposable IDisposalContinuation.And
        {
            get { return disposable; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer passes false, so a finalized instance disposes nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                subscription.Dispose();
            }
        }

        ~DisposalContinuation()
        {
            Dispose(false);
        }
    }
}
