/*
 * Video quality levels; High is the zero default, and VideoOptions overrides it with Low.
 */
namespace Quaveno.Mobile.Platform.Media
{
    public enum VideoQuality
    {
        High,
        Medium,
        Low
    }
}
