/*
 * Refit client with one call that posts spectral data for the tag whose id fills the route and
 * returns an integer.
 */
using Refit;
using System.Threading;
using System.Threading.Tasks;
using Quaveno.Service.Shared.Connector.Spectral;

namespace Quaveno.Service.Shared.Clients
{
    [ApiAttribute("api/conditionMonitoring")]
    public interface IConditionMonitoringClient
    {
        [Post("/hisSpectralTag/{id}/data")]
        Task<int> SavespectralData(int id, [Body] SpectralData data, CancellationToken token = default(CancellationToken));

    }
}
