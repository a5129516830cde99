/*
 * Declares settable progress state: an indeterminate flag, current progress and total.
 */
namespace Quaveno.Mobile.Platform.Notifications
{
    public interface IProgressNotification
    {
        bool IsIndeterminate { get; set; }
        int Progress { get; set; }
        int Total { get; set; }
    }
}
