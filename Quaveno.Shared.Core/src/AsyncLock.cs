using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Create an async-safe mutually exclusive lock (i.e. Monitor.Enter(_lock)) for use with Task-based async code
    /// </summary>
    public sealed class AsyncLock
    {
        private readonly Task<IDisposable> _releaser;

        /// <summary>
        /// The max count of 1 makes a second Release without a matching acquire throw
        /// SemaphoreFullException.
        /// </summary>
        private readonly SemaphoreSlim _semaphore = new SemaphoreSlim(initialCount: 1, maxCount: 1);

        /// <summary>
        /// Create an async-safe mutually exclusive lock (i.e. Monitor.Enter(_lock))
        /// </summary>
        public AsyncLock()
        {
            // One releaser is built and reused for every acquisition, so the fast path allocates
            // nothing. Each Dispose releases one count.
            _releaser = Task.FromResult(result: Disposable.Create(() => _semaphore.Release()));
        }

        /// <summary>
        /// Determines if this lock is available
        /// </summary>
        public bool IsLocked => _semaphore.CurrentCount < 1;

        /// <summary>
        /// Return a task that can be awaited upon to acquire the lock, returning a releasor (IDisposable) to release
        /// the lock when complete.
        /// </summary>
        public Task<IDisposable> LockAsync(CancellationToken token = new CancellationToken())
        {
            var waitTask = _semaphore.WaitAsync(token);

            // If the wait finished synchronously, the cached completed task is returned.
            // Otherwise, the continuation yields the same releaser once the semaphore is entered.
            return waitTask.Status == TaskStatus.RanToCompletion
                ? _releaser
                : waitTask.ContinueWith((_, state) => (IDisposable) state, _releaser.Result, CancellationToken.None,
                                        TaskContinuationOptions.ExecuteSynchronously | TaskContinuationOptions.OnlyOnRanToCompletion,
                                        TaskScheduler.Default);
        }
    }
}
