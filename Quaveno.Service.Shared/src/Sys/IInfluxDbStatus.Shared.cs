/*
 * Contract that reports whether the InfluxDb store is up and running.
 */
namespace Quaveno.Service.Shared.Sys
{
    public interface IInfluxDbStatus
    {
        bool IsUpAndRunning { get; set; }
    }
}
