/*
 * Wraps a single-slot semaphore as a mutual-exclusion lock that can be taken by blocking or by
 * awaiting. Both methods return the lock itself, so callers can release it by disposing the result
 * in a using block.
 */
namespace Quaveno.Service.Shared.Utils
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;

	public class AsyncLock : IDisposable
	{
		private SemaphoreSlim _semaphoreSlim = new SemaphoreSlim(1, 1);

		public AsyncLock Lock()
		{
			this._semaphoreSlim.Wait();
			return this;
		}

		public async Task<AsyncLock> LockAsync(CancellationToken ct = default)
		{
			await this._semaphoreSlim.WaitAsync(ct);
			return this;
		}

		public void Dispose()
		{
			this._semaphoreSlim.Release();
		}
	}
}
