/*
 * Contract for a receiver that takes a PlatformNotification and returns a Task.
 */
using System.Threading.Tasks;


namespace Quaveno.Service.Shared.Notifications
{
    public interface INotificationHubClient
    {
        Task Notify(PlatformNotification notification);
    }
}
