using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    /// <summary>
    /// Create an async-safe semaphore (i.e. only allow N number of requests at a time)
    /// </summary>
    public class AsyncSemaphore : IDisposable
    {
        /// <summary>
        /// Immediate acquisitions share this completed task with result false. Queued waiters
        /// complete with true, so the result shows which path was taken.
        /// </summary>
        private static readonly Task<bool> s_completed = Task.FromResult(result: false);

        private readonly Queue<TaskCompletionSource<bool>> _waiters =
            new Queue<TaskCompletionSource<bool>>();

        private int _currentCount;

        /// <summary>
        /// Create an async-safe "counted" semaphore
        /// </summary>
        /// <param name="initialCount">The starting value for the semaphore, that will be decremented by "WaitAsync" and incremented by "Release".
        /// This determines the number of concurrent requests that will be granted.</param>
        public AsyncSemaphore(int initialCount)
        {
            // Zero is allowed, and then every WaitAsync queues until a Release.
            if (initialCount < 0)
            {
                throw new ArgumentOutOfRangeException(nameof(initialCount));
            }

            _currentCount = initialCount;
        }

        /// <summary>
        /// Returns a task that can be awaited on to "wait" for the semaphore to be available.
        /// </summary>
        /// <returns>A task that can be awaited on until the semaphore is acquired</returns>
        public Task<bool> WaitAsync()
        {
            Task<bool> retVal;

            // _waiters also serves as the lock guarding both the queue and _currentCount.
            lock (_waiters)
            {
                if (_currentCount > 0)
                {
                    _currentCount--;
                    retVal = s_completed;
                }
                else
                {
                    var waiter = new TaskCompletionSource<bool>();
                    _waiters.Enqueue(waiter);

                    retVal = waiter.Task;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Releases one permit, so a using around an acquired wait returns it. Every call releases
        /// again.
        /// </summary>
        public void Dispose()
        {
            Release();
        }

        /// <summary>
        /// Releases the semaphore, allowing up to a max count of concurrent requesters. This is an async, non-blocking method.
        /// </summary>
        public void Release()
        {
            TaskCompletionSource<bool> toRelease = null;

            lock (_waiters)
            {
                // The permit goes straight to the oldest waiter instead of raising the count, so a
                // newcomer cannot take it first.
                if (_waiters.Count > 0)
                {
                    toRelease = _waiters.Dequeue();
                }
                else
                {
                    // There is no upper bound, so releasing more than was acquired raises the
                    // count above initialCount.
                    _currentCount++;
                }
            }

            // This runs outside the lock because continuations may resume inline on this thread.
            toRelease?.SetResult(true);
        }
    }
}
