using Quaveno.Service.Shared.Utils;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Common.Tasks
{
    /// <summary>
    /// Task Metadata with Guid, Mutex, and TokenSource to cancel working task
    /// </summary>
    public class TaskMetadata
    {
        /// <summary>
        /// Guid of the task
        /// </summary>
        public Guid ID { get; set; } = Guid.NewGuid();

        /// <summary>
        /// Boolean flag for task result
        /// </summary>
        public bool IsFinished { get; set; }

        /// <summary>
        /// Log of the task result
        /// </summary>
        public string Log { get; set; } = string.Empty;

        /// <summary>
        /// Boolean flag for errors in performing the task.
        /// </summary>
        public bool ErrorOcurred { get; set; }

        /// <summary>
        /// Cancelation token source for cancelation of the tasks
        /// </summary>
        public CancellationTokenSource TokenSource { get; set; } = new CancellationTokenSource();

        /// <summary>
        /// Task execution result.
        /// </summary>
        public Task Result { get; set; }

        /// <summary>
        /// Mutex for threads
        /// </summary>
        public AsyncLock Mutex { get; set; } = new AsyncLock();

        /// <summary>
        /// Progress of the task execution
        /// </summary>
        public double Progress { get; set; }
    }
}
