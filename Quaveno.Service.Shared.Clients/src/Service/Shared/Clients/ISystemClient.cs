/*
 * Declares a Refit HTTP interface for server checks: a test call and a request for service
 * information.
 */
using Quaveno.Service.Shared.Configuration;
using Refit;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{

    [Api("api/system")]
    public interface ISystemClient
    {
        /// <summary>
        /// Test connection etc.
        /// </summary>
        [Get("/test")]
        Task<string> PingAsync(CancellationToken token = default);
        /// <summary>
        /// Returns a ServiceInfo deserialized from the response, whereas the test call returns the
        /// raw body text as a string.
        /// </summary>
        [Get("/info")]
        Task<ServiceInfo> GetServerInfoAsync(CancellationToken token = default);
    }
}
