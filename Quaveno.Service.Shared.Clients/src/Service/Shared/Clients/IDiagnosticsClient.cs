/*
 * Refit client for two diagnostic calls: a ping whose string result is the raw response body, and
 * a request for service info. It carries UnAuthenticated, which none of the other clients here
 * has.
 */
using Refit;
using System.Threading.Tasks;
using Quaveno.Shared.Service.Clients.Models;
using Quaveno.Service.Shared.Configuration;
using System.Threading;


namespace Quaveno.Service.Shared.Clients
{
    [UnAuthenticated]
    [ApiAttribute("api")]
    public interface IDiagnosticsClient
    {
        [Get("/test")]
        Task<string> PingAsync(CancellationToken token = default(CancellationToken));

        [Get("/diagnostics/serviceinfo")]
        Task<ServiceInfo> GetServerInfoAsync(CancellationToken token = default(CancellationToken));

    }
}
