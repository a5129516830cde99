/*
 * Asynchronously turns an input task into an output task, with optional cancellation.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Py
{
    public interface ITaskProcessor
    {
        Task<OutputTask> ProcessTaskAsync(InputTask inputTask, CancellationToken ct = default);
    }
}
