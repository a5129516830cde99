/*
 * Lists named easing curves, most with in, out or in-out variants.
 */
namespace Quaveno.Mobile.Forms.Core
{
    public enum EasingType
    {
        BounceIn,
        BounceOut,
        CubicIn,
        CubicInOut,
        CubicOut,
        Linear,
        SinIn,
        SinInOut,
        SinOut,
        SpringIn,
        SpringOut
    }
}
