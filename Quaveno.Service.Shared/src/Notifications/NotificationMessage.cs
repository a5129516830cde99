/*
 * Holds the title and body text of one notification.
 */
using System;

namespace Quaveno.Service.Shared.Notifications
{
    public class NotificationMessage : INotificationMessage
    {
        public String Title { get; set; }
        public String Body { get; set; }
    }
}
