using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public static class TaskExtensions
    {
        public static TaskCompletionNotifier<TResult> ToNotifier<TResult>(this Task<TResult> task)
        {
            return new TaskCompletionNotifier<TResult>(task, default(TResult), default(CancellationToken?));
        }

#if NETSTANDARD2_0

        public static ConfiguredTaskAwaitable<TResult> IgnoreContext<TResult>(this Task<TResult> task)
        {
            // .NET Standard 2.0
            return task.ConfigureAwait(false);
        }

        public static ConfiguredTaskAwaitable IgnoreContext(this Task task)
        {
            // .NET Standard 2.0
            return task.ConfigureAwait(false);
        }

#endif

    }
}
