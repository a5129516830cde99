/*
 * Enumerates touch action stages, from entering through release, exit or cancellation.
 */
namespace Quaveno.Mobile.Forms.Core
{
    public enum TouchActionType
    {
        Entered,
        Pressed,
        Moved,
        Released,
        Exited,
        Cancelled
    }
}
