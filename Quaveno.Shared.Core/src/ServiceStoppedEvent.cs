/*
 * Pushed by RegisterService right after onStop runs, when the unsubscription announcement for the
 * service's event type arrives.
 */
namespace Quaveno.Shared.Core
{
    // used for diagnostics
    public class ServiceStoppedEvent : StreamEvent
    {
        public ServiceStoppedEvent(string serviceName)
        {
            ServiceName = serviceName;
        }

        public string ServiceName { get; set; }

        public override string ToString()
        {
            return $"{ID} - {Timestamp:HH:mm:ss ffff}:  '{ServiceName}' Stopped";
        }
    }
}
