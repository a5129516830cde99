/*
 * Wraps a single RouteType value in a settable Payload property.
 */
namespace Quaveno.Service.Shared.CheckList
{
    public class RouteTypePayload
    {
        public RouteType Payload { get; set; }
    }
}
