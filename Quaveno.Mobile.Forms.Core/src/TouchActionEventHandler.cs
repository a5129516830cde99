/*
 * Signature for handlers that receive a sender and touch action arguments.
 */
namespace Quaveno.Mobile.Forms.Core
{
    public delegate void TouchActionEventHandler(object sender, TouchActionEventArgs args);
}
