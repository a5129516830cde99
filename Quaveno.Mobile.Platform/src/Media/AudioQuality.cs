/*
 * Audio quality levels; High is the zero value, so it is the enum's default.
 */
namespace Quaveno.Mobile.Platform.Media
{
    public enum AudioQuality
    {
        High,
        Medium,
        Low
    }
}
