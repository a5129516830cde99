/*
 * Pushed by RegisterService once its handlers are hooked up. ToString shows the ID, the time to
 * ten-thousandths of a second and the service name.
 */
namespace Quaveno.Shared.Core
{
    public class ServiceRegisteredEvent : StreamEvent
    {
        public ServiceRegisteredEvent(string serviceName)
        {
            ServiceName = serviceName;
        }

        public string ServiceName { get; set; }

        public override string ToString()
        {
            return $"{ID} - {Timestamp:HH:mm:ss ffff}:  '{ServiceName}' Registered";
        }
    }
}
