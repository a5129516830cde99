namespace Quaveno.Service.Shared.Extensions
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Extensions Class for IDisposable.
    /// </summary>
    public static class IDisposableExtensions
    {
        #region Using - Only Disposable

        /// <summary>
        /// Using Only
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="action">Action</param>
        public static void Using<D>(this D disposable, Action action)
            where D : IDisposable
        {
            // The disposable is disposed even if the action throws, and the exception still
            // reaches the caller. A null disposable is allowed: the action runs and Dispose is
            // simply skipped.
            using (disposable)
            {
                action();
            }
        }

        /// <summary>
        /// Using Only
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="action">Action</param>
        public static void Using<D>(this D disposable, Action<D> action)
            where D : IDisposable
        {
            using (disposable)
            {
                action(disposable);
            }
        }

        /// <summary>
        /// Using Action With Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="action">Action</param>
        /// <param name="error">Exception Handling Strategy</param>
        public static void Using<D>(this D disposable, Action action, Action<Exception> error)
            where D : IDisposable
        {
            // The error handler runs inside the using block, before disposal, so it can still use
            // the resource. If the handler throws, the resource is still disposed and that new
            // exception propagates.
            using (disposable)
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    error(e);
                }
            }
        }

        /// <summary>
        /// Using Action With Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="action">Action</param>
        /// <param name="error">Exception Handling Strategy</param>
        public static void Using<D>(this D disposable, Action<D> action, Action<D, Exception> error)
            where D : IDisposable
        {
            using (disposable)
            {
                try
                {
                    action(disposable);
                }
                catch (Exception e)
                {
                    // With a null handler the exception is dropped and the call returns normally,
                    // which differs from the overload above that invokes error directly.
                    error?.Invoke(disposable, e);
                }
            }
        }
        #endregion

        /// <summary>
        /// Using Func With Return
        /// </summary>
        /// <typeparam name="D">Generic Type Disposable</typeparam>
        /// <typeparam name="R">Generic Type Result</typeparam>
        /// <param name="disposable">Disposable</param>
        /// <param name="func">Action to perform</param>
        /// <returns>Generic Type R</returns>
        public static R Using<D, R>(this D disposable, Func<R> func)
            where D : IDisposable
        {
            // Disposal happens after func returns but before the result reaches the caller. A
            // lazily evaluated result that still reads the disposable will run after it is
            // disposed.
            using (disposable)
            {
                return func();
            }
        }

        /// <summary>
        /// Using Func With Return
        /// </summary>
        /// <typeparam name="D">Generic Type Disposable</typeparam>
        /// <typeparam name="R">Generic Type Result</typeparam>
        /// <param name="disposable">Disposable</param>
        /// <param name="func">Action to perform</param>
        /// <returns>Generic Type R</returns>
        public static R Using<D, R>(this D disposable, Func<D, R> func)
            where D : IDisposable
        {
            using (disposable)
            {
                return func(disposable);
            }
        }

        /// <summary>
        /// Using Func With Return w/Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type Disposable</typeparam>
        /// <typeparam name="R">Generic Type Result</typeparam>
        /// <param name="disposable">Disposable</param>
        /// <param name="func">Action to perform</param>
        /// <param name="error">Exception Handling Strategy</param>
        /// <returns>Generic Type R</returns>
        public static R Using<D, R>(this D disposable, Func<R> func, Func<Exception, R> error)
            where D : IDisposable
        {
            // The handler's return value becomes the result in place of the failed call. The
            // handler runs before disposal.
            using (disposable)
            {
                try
                {
                    return func();
                }
                catch (Exception e)
                {
                    return error(e);
                }
            }
        }

        /// <summary>
        /// Using Func With Return w/Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type Disposable</typeparam>
        /// <typeparam name="R">Generic Type Result</typeparam>
        /// <param name="disposable">Disposable</param>
        /// <param name="func">Action to perform</param>
        /// <param name="error">Exception Handling Strategy</param>
        /// <returns>Generic Type R</returns>
        public static R Using<D, R>(this D disposable, Func<D, R> func, Func<D, Exception, R> error)
            where D : IDisposable
        {
            using (disposable)
            {
                try
                {
                    return func(disposable);
                }
                catch (Exception e)
                {
                    return error(disposable, e);
                }
            }
        }

        #region Async - Task - No Return
        /// <summary>
        /// Async No-Return
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncAction">Action to perform</param>
        /// <returns>Task</returns>
        public static async Task UsingAsync<D>(this D disposable, Func<Task> asyncAction)
            where D : IDisposable
        {
            // Awaiting inside the using block delays disposal until the task completes, not merely
            // until it is returned. Returning the task without awaiting would dispose the resource
            // while the work is still running.
            using (disposable)
            {
                await asyncAction();
            }
        }

        /// <summary>
        /// Async No-Return
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncAction">Action to perform</param>
        /// <returns>Task</returns>
        public static async Task UsingAsync<D>(this D disposable, Func<D, Task> asyncAction)
            where D : IDisposable
        {
            using (disposable)
            {
                await asyncAction(disposable);
            }
        }

        /// <summary>
        /// Async No-Return w/Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncAction">Action to perform</param>
        /// <param name="asyncError">Exception Handling Strategy</param>
        /// <returns>Task</returns>
        public static async Task UsingAsync<D>(this D disposable, Func<Task> asyncAction, Func<Exception, Task> asyncError)
            where D : IDisposable
        {
            // The catch covers both an exception thrown synchronously by asyncAction and a faulted
            // task. A cancelled task surfaces as OperationCanceledException, so the handler also
            // receives cancellations. Disposal waits until the handler's task finishes.
            using (disposable)
            {
                try
                {
                    await asyncAction();
                }
                catch (Exception ex)
                {
                    await asyncError(ex);
                }
            }
        }

        /// <summary>
        /// Async No-Return w/Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncAction">Action to perform</param>
        /// <param name="errorAsync">Exception Handling Strategy</param>
        /// <returns>Task</returns>
        public static async Task UsingAsync<D>(this D disposable, Func<D, Task> asyncAction, Func<D, Exception, Task> errorAsync)
            where D : IDisposable
        {
            // Same ordering as above: run, then on failure await the handler with the still-live
            // disposable, and only then dispose.
            using (disposable)
            {
                try
                {
                    await asyncAction(disposable);
                }
                catch (Exception ex)
                {
                    await errorAsync(disposable, ex);
                }
            }
        }
        #endregion

        #region Async - Task - Return
        /// <summary>
        /// Async Task w/Return
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <typeparam name="R">Generic Return Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncFunc">Func to perform</param>
        /// <returns>Task Result R</returns>
        public static async Task<R> UsingAsync<D, R>(this D disposable, Func<Task<R>> asyncFunc)
            where D : IDisposable
        {
            // Same rule as the synchronous Func overload: the awaited result is produced before
            // disposal, so anything deferred in it runs after the resource is gone.
            using (disposable)
            {
                return await asyncFunc();
            }
        }

        /// <summary>
        /// Async Task w/Return
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <typeparam name="R">Generic Return Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncFunc">Func to perform</param>
        /// <returns>Task Result R</returns>
        public static async Task<R> UsingAsync<D, R>(this D disposable, Func<D, Task<R>> asyncFunc)
            where D : IDisposable
        {
            using (disposable)
            {
                return await asyncFunc(disposable);
            }
        }

        /// <summary>
        /// Async Task w/Return and Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <typeparam name="R">Return Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncFunc">Func To Perform</param>
        /// <param name="asyncError">Exception Handling Strategy</param>
        /// <returns>Task Result R</returns>
        public static async Task<R> UsingAsync<D, R>(this D disposable, Func<Task<R>> asyncFunc, Func<Exception, Task<R>> asyncError)
            where D : IDisposable
        {
            // The result of asyncError replaces the failed result. Cancellation of asyncFunc is
            // routed to it as well.
            using (disposable)
            {
                try
                {
                    return await asyncFunc();
                }
                catch (Exception ex)
                {
                    return await asyncError(ex);
                }
            }
        }

        /// <summary>
        /// Async Task w/Return and Exception Handling
        /// </summary>
        /// <typeparam name="D">Generic Type</typeparam>
        /// <typeparam name="R">Return Type</typeparam>
        /// <param name="disposable">D</param>
        /// <param name="asyncFunc">Func To Perform</param>
        /// <param name="errorAsync">Exception Handling Strategy</param>
        /// <returns>Task Result R</returns>
        public static async Task<R> UsingAsync<D, R>(this D disposable, Func<D, Task<R>> asyncFunc, Func<D, Exception, Task<R>> errorAsync)
            where D : IDisposable
        {
            // errorAsync receives the disposable before disposal. If it throws, the resource is
            // still disposed and that exception propagates.
            using (disposable)
            {
                try
                {
                    return await asyncFunc(disposable);
                }
                catch (Exception ex)
                {
                    return await errorAsync(disposable, ex);
                }
            }
        }
        #endregion
    }
}
