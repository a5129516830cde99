/*
 * Pushed by RegisterService right after onStart runs. That happens when a subscription
 * announcement for the service's event type arrives.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reactive.Linq;

namespace Quaveno.Shared.Core
{
    // used for diagnostics
    public class ServiceStartedEvent : StreamEvent
    {
        public ServiceStartedEvent(string serviceName)
        {
            ServiceName = serviceName;
        }

        public string ServiceName { get; set; }

        public override string ToString()
        {
            return $"{ID} - {Timestamp:HH:mm:ss ffff}:  '{ServiceName}' Started";
        }
    }
}
