/*
 * Declares a service that refreshes a stored augmented reality model through a caller-supplied
 * HTTP loader and maps model identifiers to URLs.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace Quaveno.Mobile.Platform.AugmentedReality
{
    public interface IAugmentedRealityManagerService
    {
        Task UpdateAugmentedRealityModel(int modelIdentifier, DateTime serverTimeStamp, Func<int, CancellationToken, Task<HttpResponseMessage>> arModelLoader);
        string GetModelUrl(int modelIdentifier);
    }
}
