/*
 * Asynchronous client contract for projects, machine parameters, input and output configuration
 * mappings, tag mappings filtered by configuration type, and an engine scheduler that can be read
 * and saved. The project and machine lookups take no cancellation token. The mapping and scheduler
 * calls accept one that defaults to none.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Rezolve.Interfaces
{
    public interface IEngineClient
    {
        Task<IEnumerable<Project>> GetProjectsAsync();
        Task<Project> GetProjectAsync(int id);
        /// <summary>
        /// Overload that finds a project by quickloadId and nipNumber rather than by project id.
        /// </summary>
        Task<Project> GetProjectAsync(int quickloadId, int nipNumber);
        Task<MachineParameters> GetMachineParametersAsync(int id);
        /// <summary>
        /// Returns all output mappings
        /// </summary>
        /// <param name="id">Represents the Project Reference</param>
        /// <returns></returns>
        Task<IList<ConfigurationMapping>> GetOutputConfigurationMappingAsync(int id, CancellationToken ct = default);
        /// <summary>
        /// Return all input mappings
        /// </summary>
        /// <param name="id">Represents the Project Reference</param>
        /// <returns></returns>
        Task<IList<ConfigurationMapping>> GetConfigurationMappingAsync(int id, CancellationToken ct = default);
        /// <summary>
        /// Limits the returned tag mappings to the configuration types listed in the array.
        /// </summary>
        Task<IList<TagMapping>> GetConfigurationMappingsByConfigurationTypeAsync(int projectId, int[] configurations, CancellationToken ct = default);
        Task<EngineScheduler> GetEngineSchedulerAsync(int id, CancellationToken ct = default);
        Task SaveEngineSchedulerAsync(EngineScheduler engineScheduler, CancellationToken ct = default);
    }
}
