/*
 * Shape of a notification: a Guid ID, a Uri, one NotificationAspect, a message and untyped extra
 * data.
 */
using System;

namespace Quaveno.Service.Shared.Notifications
{
    public interface IPlatformNotification
    {
        Guid ID { get; set; }
        Uri Uri { get; set; }

        NotificationAspect Aspect { get; set; }

        NotificationMessage Message { get; set; }

        object Data { get; set; }
    }
}
