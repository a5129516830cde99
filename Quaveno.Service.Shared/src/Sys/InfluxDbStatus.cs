/*
 * Holds a single settable IsUpAndRunning flag as the concrete IInfluxDbStatus.
 */
#nullable enable
using Quaveno.Service.Shared.Sys;
using Newtonsoft.Json;

namespace Quaveno.Service.Shared.Sys
{
    public class InfluxDbStatus : IInfluxDbStatus
    {
        public bool IsUpAndRunning { get; set; }
    }
}
