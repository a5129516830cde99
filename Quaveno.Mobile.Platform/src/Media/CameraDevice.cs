/*
 * Selects the front or rear camera; Front is the zero default value.
 */
namespace Quaveno.Mobile.Platform.Media
{
    public enum CameraDevice
    {
        Front,
        Rear
    }
}
