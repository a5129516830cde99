/*
 * Declares an update service that checks for and fetches app updates for a given device, reporting
 * progress through a settable long-valued reporter.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform
{
    public interface IAutoUpdateService
    {
        IProgress<long> Progress { get; set; }
        Task<bool> CheckForUpdateAsync(IDeviceInfo deviceInfo, CancellationToken ct = default(CancellationToken));
        Task GetUpdateAsync(IDeviceInfo deviceInfo, CancellationToken ct = default(CancellationToken));
    }
}
