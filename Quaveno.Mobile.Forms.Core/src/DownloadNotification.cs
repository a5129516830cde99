using GalraTec;
using Quaveno.Mobile.Platform.Notifications;
using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;

namespace Quaveno.Mobile.Forms.Core
{
    /// <summary>
    /// Pushes the progress of an attachment download to the event stream, where the platform
    /// shows it as a notification.
    /// </summary>
    public class DownloadNotification
    {
        private readonly IEventStream _eventStream;

        public DownloadNotification(IEventStream eventStream)
        {
            _eventStream = eventStream;
        }

        public void SendDownloadStartNotification(ProgressNotification notification, int total)
        {
            notification.Total = total;
            notification.Progress = 0;
            notification.IsIndeterminate = total <= 0;
            _eventStream.Push(notification);
        }

        public void SendDownloadNotification(ProgressNotification notification, AttachmentDTO attachment, int index, int count, int received, int total)
        {
            notification.Body = $"{attachment.Filename} ({index}/{count})";
            notification.Total = total;
            notification.Progress = received;
            notification.IsIndeterminate = total <= 0;
            _eventStream.Push(notification);
        }

        public void SendDownloadCompleteNotification(ProgressNotification notification)
        {
            notification.Body = Strings.Completed;
            notification.Progress = notification.Total;
            notification.IsIndeterminate = false;
            _eventStream.Push(notification);
        }
    }
}
