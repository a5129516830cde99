/*
 * Runs delegates and tasks so that their exceptions are caught and passed to Report with an
 * optional description instead of reaching the caller. The event helpers skip null handlers, then
 * either hand the call to Platform.RunOnUiThread or run it inline under ExecuteSafely. The
 * overloads on a discarded object receiver only reorder arguments and forward to the Action,
 * Func<Task> and Task versions. SafeWrap builds delegates that apply the same guard each time they
 * are invoked.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core
{
    public static class DelegateExtensions
    {
        public static IDisposable ToDisposable(this Action action, string description = null) => new Disposable(description, action);
        /// <summary>
        /// Null handlers and blank property names return without dispatching anything; the event
        /// arguments are built inside the lambda, wherever RunOnUiThread executes it.
        /// </summary>
        public static void RaiseOnUI(this object sender, PropertyChangedEventHandler handler, string propertyName)
        {
            if (handler is null || string.IsNullOrWhiteSpace(propertyName))
                return;

            Platform.RunOnUiThread.Invoke(() => handler?.Invoke(sender, new(propertyName)));
        }
        /// <summary>
        /// Runs on the calling thread; an exception from a subscriber is reported and swallowed, so
        /// the sender carries on.
        /// </summary>
        public static void Raise(this object sender, PropertyChangedEventHandler handler, string propertyName)
        {
            if (handler is null || string.IsNullOrWhiteSpace(propertyName))
                return;

            (new Action(() => handler?.Invoke(sender, new(propertyName)))).ExecuteSafely();
        }
        public static void RaiseOnUI<T>(this object sender, EventHandler<T> handler, T arg)
        {
            if (handler != null)
                Platform.RunOnUiThread.Invoke(() => handler?.Invoke(sender, arg));
        }
        public static void RaiseOnUI(this object sender, EventHandler handler)
        {
            if(handler != null)
                Platform.RunOnUiThread.Invoke(() => handler?.Invoke(sender, EventArgs.Empty));
        }
        public static void Raise<T>(this object sender, EventHandler<T> handler, T arg)
        {
            if(handler != null)
                (new Action(() => handler?.Invoke(sender, arg))).ExecuteSafely();
        }
        public static void Raise(this object sender, EventHandler handler)
        {
            if (handler != null)
                (new Action(() => handler?.Invoke(sender, EventArgs.Empty))).ExecuteSafely();
        }
        /// <summary>
        /// The receiver is never used; description comes first here but last in the delegate
        /// overloads these forward to.
        /// </summary>
        public static async Task ExecuteSafely(this object _, Func<Task> action) => await ExecuteSafely(action);
        public static Task ExecuteSafely(this object _, string description, Func<Task> action) => ExecuteSafely(action, description);
        public static void ExecuteSafely(this object _, Action action) => ExecuteSafely(action);
        public static void ExecuteSafely(this object _, string description, Action action) => ExecuteSafely(action, description);
        /// <summary>
        /// Nothing runs now; each call of the returned delegate runs the action under
        /// ExecuteSafely.
        /// </summary>
        public static Action SafeWrap(this object _, Action action) => new Action(() => ExecuteSafely(action));
        public static Action SafeWrap(this object _, string description, Action action) => new Action(() => ExecuteSafely(action, description));
        public static Func<Task> SafeWrap(this object _, string description, Func<Task> action) => () => ExecuteSafely(action, description);
        public static Func<Task> SafeWrap(this object _, Func<Task> action) => () => ExecuteSafely(action);
        /// <summary>
        /// Catches exceptions both from starting the action and from awaiting its task,
        /// cancellations included; a null action completes at once.
        /// </summary>
        public static async Task ExecuteSafely(this Func<Task> action, string description = null)
        {
            if (action is null)
                return;

            try
            {
                await action().IgnoreContext();
            }
            catch (System.Exception ex)
            {
                ex.Report(description);
            }
        }
        /// <summary>
        /// Does not await the task. It attaches a continuation that runs in whatever state the task
        /// ends and returns that continuation. onSuccess runs only for RanToCompletion.
        /// </summary>
        public static Task ExecuteSafely(this Task task, string description = null, Action onSuccess = null)
        {
            if (task is null)
                return Task.Delay(0);

			task.IgnoreContext();
			try
			{
                return task.ContinueWith(t => Platform.ExecuteSafely(() =>
                {
                    // Example: the description "Sync" gives "Sync: Task did not run to
                    // completion".
                    var trace = !string.IsNullOrWhiteSpace(description) ? $"{description}: Task did not run to completion" : $"Task did not run to completion";
                    t.Exception.LogTrace(trace);

                    if (t.Status == TaskStatus.RanToCompletion)
                        onSuccess?.Invoke();
                }));
			}

			catch (System.Exception ex)
            {
                // Reached only if attaching the continuation throws; the error is reported and a
                // completed task is returned.
                ex.Report(description);
            }

            return Task.Delay(0);
        }
        /// <summary>
        /// Synchronous; failures are reported and swallowed, so the caller cannot tell whether the
        /// action finished.
        /// </summary>
        public static void ExecuteSafely(this Action action, string description = null)
        {
            if (action is null)
                return;

            try
            {
                action();
            }
            catch (System.Exception ex)
            {
                ex.Report(description);
            }
        }
        public static Action SafeWrap(this Action action, string description = null) => new Action(() => ExecuteSafely(action, description));
        public static Func<Task> SafeWrap(this Func<Task> action, string description = null) => () => ExecuteSafely(action, description);
    }
}
