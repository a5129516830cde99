/*
 * Declares a Refit HTTP interface that reads lookup data for risk-based maintenance: descriptions
 * of installation locals, work centers, notification types, priorities and planning groups. Each
 * call is a parameterless GET whose only argument is a cancellation token.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.RiskBasedMaintenance;
using Refit;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Clients
{
    //https://docs.refit.dev/#/README
    [Api("api/rbm")]
    public interface IRiskBasedMaintenanceClient
    {
        /// <summary>
        /// Returns DescribedItem values from the Common namespace, whereas the other lookups return
        /// arrays of the RiskBasedMaintenance types.
        /// </summary>
        [Get("/installationlocals/descriptions")]
        Task<IList<DescribedItem>> GetInstallationLocalDescriptionsAsync(CancellationToken token = default);

        [Get("/workcenters")]
        Task<WorkCenter[]> GetSimpleWorkCentersAsync(CancellationToken token = default);

        [Get("/notificationtypes")]
        Task<Item[]> GetSimpleNotificationTypesAsync(CancellationToken token = default);

        [Get("/priorities/simple")]
        Task<Item[]> GetSimplePrioritiesAsync(CancellationToken token = default);

        [Get("/planninggroups")]
        Task<Item[]> GetSimplePlanningGroupsAsync(CancellationToken token = default);


    }
}
