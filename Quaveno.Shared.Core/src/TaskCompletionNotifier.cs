/*
 * Wraps a task in an object that exposes its state and result as bindable properties and raises
 * change notifications when the task ends. The static Create overloads start work through Task.Run
 * or wrap an existing task; the constructor stores it and, unless it has already completed,
 * watches it in the background. Until the task runs to completion, Result returns DefaultResult,
 * so bindings always have a value to show.
 */
using System.Threading;
using System.Threading.Tasks;
using Ralronix.Domain.Common;

namespace Quaveno.Shared.Core
{
    public sealed class TaskCompletionNotifier
    {
        public static TaskCompletionNotifier<TResult> Create<TResult>(
            System.Func<System.Threading.Tasks.Task<TResult>> taskFactory, TResult defaultResult = default(TResult),
            System.Threading.CancellationToken? cancellationToken = null)
        {
            // Task.Run on a task-returning delegate unwraps it, so the notifier tracks the inner
            // task rather than just the start of the delegate.
            return new TaskCompletionNotifier<TResult>(Task.Run(taskFactory), defaultResult, cancellationToken);
        }

        public static TaskCompletionNotifier<TResult> Create<TResult>(
            System.Func<TResult> taskFactory, TResult defaultResult = default(TResult), System.Threading.CancellationToken? cancellationToken = null)
        {
            return new TaskCompletionNotifier<TResult>(Task.Run(taskFactory), defaultResult, cancellationToken);
        }

        public static TaskCompletionNotifier<TResult> Create<TResult>(
            System.Threading.Tasks.Task<TResult> task, TResult defaultResult = default(TResult), System.Threading.CancellationToken? cancellationToken = null)
        {
            return new TaskCompletionNotifier<TResult>(task, defaultResult, cancellationToken);
        }
    }

    public sealed class TaskCompletionNotifier<TResult> : PropertyChangedNotifier
    {
        public TaskCompletionNotifier(
            System.Threading.Tasks.Task<TResult> task, TResult defaultResult = default(TResult),
            System.Threading.CancellationToken? cancellationToken = null)
        {
            DefaultResult = defaultResult;
            Task = task;

            // An already completed task needs no watcher; its final values are read straight from
            // the properties.
            if (task.IsCompleted)
            {
                return;
            }

            // Not awaited, so the constructor returns without waiting for the task.
            _ = WatchTaskCompletion(task, cancellationToken ?? CancellationToken.None);
        }

        private async System.Threading.Tasks.Task WatchTaskCompletion(
            System.Threading.Tasks.Task task, System.Threading.CancellationToken cancellationToken)
        {
            try
            {
                await task;
            }
            catch
            {
                // On peut avoir les exceptions via Exceptions et InnerException
            }

            // When HasPropertyChangeSubscription is false no completion notifications are raised;
            // the properties still give the final values when read later.
            if (!HasPropertyChangeSubscription)
            {
                return;
            }

            OnPropertyChanged(nameof(IsCompleted));

            // Only the properties relevant to the final state are notified; for example a faulted
            // task raises IsFaulted and ErrorMessage but not Result, which keeps returning
            // DefaultResult.
            if (task.IsCanceled)
            {
                OnPropertyChanged(nameof(IsCanceled));
            }
            else if (task.IsFaulted)
            {
                OnPropertyChanged(nameof(IsFaulted));
                OnPropertyChanged(nameof(ErrorMessage));
            }
            else
            {
                OnPropertyChanged(nameof(IsSuccessfullyCompleted));
                OnPropertyChanged(nameof(Result));
            }
        }

        private TResult _defaultResult;

        public TResult DefaultResult
        {
            get => _defaultResult;
            private set
            {
                // Result may fall back to this value, so it is notified too.
                if (object.Equals(_defaultResult, value))
                {
                    return;
                }
                _defaultResult = value;
                OnPropertyChanged(nameof(Result));
                OnPropertyChanged(nameof(DefaultResult));
            }
        }

        private System.Threading.Tasks.Task<TResult> _task;

        public System.Threading.Tasks.Task<TResult> Task
        {
            get => _task;
            private set
            {
                // Every state property depends on the task, so replacing it notifies all of them.
                if (object.Equals(Task, value))
                {
                    return;
                }
                _task = value;
                OnPropertyChanged(nameof(Result));
                OnPropertyChanged(nameof(IsCompleted));
                OnPropertyChanged(nameof(IsSuccessfullyCompleted));
                OnPropertyChanged(nameof(IsCanceled));
                OnPropertyChanged(nameof(IsFaulted));
                OnPropertyChanged(nameof(Exception));
                OnPropertyChanged(nameof(InnerException));
                OnPropertyChanged(nameof(ErrorMessage));
                OnPropertyChanged(nameof(Task));
            }
        }

        /// <summary>
        /// Example: Create(() =&gt; 5, -1) gives Result -1 while running and 5 once done; if the
        /// task faults or is cancelled, Result stays -1.
        /// </summary>
        public TResult Result => Task.Status == TaskStatus.RanToCompletion ? Task.Result : DefaultResult;

        public bool IsCompleted => Task.IsCompleted;

        public bool IsSuccessfullyCompleted => Task.Status == TaskStatus.RanToCompletion;

        public bool IsCanceled => Task.IsCanceled;

        public bool IsFaulted => Task.IsFaulted;

        public System.AggregateException Exception => Task.Exception;

        public System.Exception InnerException => Exception?.InnerException;

        /// <summary>
        /// AggregateException.InnerException is its first inner exception, so ErrorMessage shows
        /// only that one's message and is null while the task has no exception.
        /// </summary>
        public string ErrorMessage => InnerException?.Message;
    }
}
