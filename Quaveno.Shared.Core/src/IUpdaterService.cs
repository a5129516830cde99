/*
 * Update contract where TryUpdateAsync returns a nullable bool, so callers must handle true, false
 * and null.
 */
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Shared.Core
{
    public interface IUpdaterService
    {
        Task<bool> IsUpToDate(CancellationToken token = default(CancellationToken));

        Task<bool?> TryUpdateAsync(CancellationToken token = default(CancellationToken));
    }
}
