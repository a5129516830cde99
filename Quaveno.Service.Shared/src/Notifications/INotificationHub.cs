/*
 * Contract with one call that takes a PresenceType, Offline or Online.
 */
namespace Quaveno.Service.Shared.Notifications
{
    public interface INotificationHub
    {
        void UpdatePresence(PresenceType presence);
    }
}
