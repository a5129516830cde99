/*
 * Asynchronous client contract for browsing customers, paper machines and configurations, and for
 * reading paper grades and, per configuration, roll, felt, press type and one-nip data. Every call
 * accepts an optional cancellation token.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Service.Shared.Rezolve.Interfaces
{
    public interface IPressManagerClient
    {
        /// <summary>
        /// Returns a whole Configuration for the given long id.
        /// </summary>
        Task<Configuration> GetQuickLoadIdAsync(long id, CancellationToken ct = default);
        Task<IEnumerable<Customer>> GetAvailableCustomers(CancellationToken ct = default);
        Task<IEnumerable<PaperMachine>> GetAvailablePaperMachines(string id, CancellationToken ct = default);
        Task<IEnumerable<Configuration>> GetAvailableConfigurationsAsync(string customerId, string machineId, CancellationToken ct = default);
        Task<IList<PaperGrade>> GetPaperTypesAsync(CancellationToken ct = default);
        Task<Roll> GetRollParametersAsync(int configurationId, int rollNum, CancellationToken ct = default);
        Task<Felt> GetFeltParametersAsync(int configurationId, int feltNum, CancellationToken ct = default);
        Task<PressType> GetPressTypeAsync(int configurationId, CancellationToken ct = default);
        Task<OneNip[]> GetOneNipsAsync(int configurationId, CancellationToken ct = default);
    }
}
