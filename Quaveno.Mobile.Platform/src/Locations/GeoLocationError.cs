/*
 * Reasons a position request can fail: position unavailable or not authorized.
 */
namespace Quaveno.Mobile.Platform.Locations
{
    public enum GeoLocationError
    {
        PositionUnavailable,
        Unauthorized
    }
}
