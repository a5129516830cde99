/*
 * Plain record of one notification: its id, timestamp, numeric delivery method code and text
 * content.
 */
using System;

namespace Quaveno.Service.Shared.Configuration.Notifiers
{
    public class NotificationDTO
    {
        public long IdNotification { get; set; }

        public DateTime Timestamp { get; set; }

        public short DeliveryMethod { get; set; }

        public string Content { get; set; }
    }
}
