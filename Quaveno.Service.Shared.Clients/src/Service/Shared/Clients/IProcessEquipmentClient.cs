/*
 * Declares a Refit HTTP interface for equipment lists, per-equipment details and their tags,
 * controls, valves, motors and displays, plus favorite and access-log updates. Every method takes
 * an optional CancellationToken, which Refit uses to cancel the request rather than sending it to
 * the server. The using alias makes Tag mean the ProcessEquipment type, because the ProcessDisplay
 * namespace is also imported.
 */
using Quaveno.Service.Shared.ProcessDisplay;
using Quaveno.Service.Shared.ProcessEquipment;
using Refit;
using System.Collections.Generic;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Tag = Quaveno.Service.Shared.ProcessEquipment.Tag;

namespace Quaveno.Service.Shared.Clients
{
    [Api("api/processequipments")]
    public interface IProcessEquipmentClient
    {
        /// <param name="token">The token to monitor for cancellation requests.</param>
        [Get("/")]
        Task<IList<Equipment>> GetEquipmentsAsync(CancellationToken token = default);

        [Get("/{id}")]
        Task<EquipmentDetail> GetEquipmentAsync(int id, CancellationToken token = default);

        [Get("/{equipmentId}/variables")]
        Task<IList<Tag>> GetVariables(int equipmentId, CancellationToken token = default);

        [Get("/{equipmentId}/controls")]
        Task<IList<Control>> GetControlsAsync(int equipmentId, CancellationToken token = default);

        [Get("/{equipmentId}/controlvalves")]
        Task<IList<ControlValve>> GetControlValvesAsync(int equipmentId, CancellationToken token = default);

        [Get("/{equipmentId}/onoffvalves")]
        Task<IList<OnOffValve>> GetOnOffValvesAsync(int equipmentId, CancellationToken token = default);

        [Get("/{equipmentId}/motors")]
        Task<IList<Motor>> GetMotorsAsync(int equipmentId, CancellationToken token = default);

        /// <summary>
        /// Returning HttpResponseMessage makes Refit hand back the raw response without
        /// deserializing it, so the caller must check the status, read the content and dispose of
        /// the message.
        /// </summary>
        [Get("/{equipmentId}/augmentedRealityModel")]
        Task<HttpResponseMessage> GetAugmentedRealityModelAsync(int equipmentId, CancellationToken token = default);

        [Get("/{equipmentId}/processDisplays")]
        Task<IList<ProcessDisplayEquipment>> GetProcessDisplaysAsync(int equipmentId, CancellationToken token = default);

        /// <summary>
        /// The result uses the Model type from the ProcessDisplay namespace, the same type that the
        /// display client returns.
        /// </summary>
        [Get("/{equipmentId}/defaultProcessDisplay")]
        Task<Model> GetProcessDisplayModelAsync(int equipmentId, CancellationToken token = default);

        [Get("/favorites")]
        Task<IList<Equipment>> GetFavoriteEquipmentsAsync(CancellationToken token = default);

        [Get("/recent")]
        Task<IList<Equipment>> GetRecentEquipmentsAsync(CancellationToken token = default);

        /// <summary>
        /// The isFavorite flag is serialized as the PUT request body, while equipmentId fills the
        /// route segment.
        /// </summary>
        [Put("/{equipmentId}/favorite")]
        Task SetEquipmentIsFavoriteAsync(int equipmentId, [Body]bool isFavorite, CancellationToken token = default);

        /// <summary>
        /// Sends a PUT with no body; only the equipment id in the path identifies what is logged.
        /// </summary>
        [Put("/{equipmentId}/logs")]
        Task SaveEquipmentAccessLogAsync(int equipmentId, CancellationToken token = default);
    }


}
