using System;
using System.Diagnostics;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;

namespace Ralronix.Domain.Common
{
    /// <summary>
    /// Hooks into the host platform: the UI thread and the safe (reporting, never throwing)
    /// execution of actions. Without a UI everything runs inline on the calling thread; the
    /// program's start sets the hooks.
    /// </summary>
    public static class Platform
    {
        /// <summary>
        /// Tells whether the calling thread is the UI thread. Null means there is no UI thread.
        /// </summary>
        public static Func<bool> UIThreadChecker { get; set; }

        /// <summary>
        /// Runs an action and reports, never rethrows, its failure; the string describes the work.
        /// </summary>
        public static Func<Func<Task>, string, Task> SafeExecutor { get; set; } = async (action, description) =>
        {
            try
            {
                await action().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                Trace.TraceError($"{description}: {ex}");
            }
        };

        /// <summary>
        /// Hands an action to the UI thread; runs it inline until the program's start sets the
        /// platform's dispatcher.
        /// </summary>
        public static Action<Action> RunOnUiThread { get; set; } = action => action();

        /// <summary>
        /// Runs the function on the UI thread and waits for its result; inline when already on
        /// the UI thread or when there is none. A failure is rethrown to the caller.
        /// </summary>
        public static T ResultFromUiThread<T>(Func<T> func)
        {
            if (UIThreadChecker?.Invoke() != false)
                return func();

            T result = default;
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                RunOnUiThread(() =>
                {
                    try { result = func(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { done.Set(); }
                });
                done.Wait();
            }

            error?.Throw();
            return result;
        }

        public static void ExecuteSafely(Action action) => ExecuteSafely(null, action);

        public static void ExecuteSafely(string description, Action action) => SafeExecutor(() =>
        {
            action();
            return Task.CompletedTask;
        }, description);

        public static Task ExecuteSafely(Func<Task> action) => ExecuteSafely(null, action);

        public static Task ExecuteSafely(string description, Func<Task> action) => SafeExecutor(action, description);

        /// <summary>
        /// The MIME type of a file extension (with or without its dot), or fallback when unknown.
        /// </summary>
        public static string GetMimeType(string extension, string fallback)
            => MimeTypes.TryGetMimeType("file." + extension?.TrimStart('.'), out var mimeType) ? mimeType : fallback;
    }
}
