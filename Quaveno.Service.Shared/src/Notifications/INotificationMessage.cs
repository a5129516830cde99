/*
 * Holds the title and body text of a notification.
 */
namespace Quaveno.Service.Shared.Notifications
{
    public interface INotificationMessage
    {
        string Title { get; set; }
        string Body { get; set; }
    }
}
