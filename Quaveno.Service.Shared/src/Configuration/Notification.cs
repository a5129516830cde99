/*
 * Plain notification record holding a long ID, a timestamp, the delivery method and content text,
 * with no serialization or validation attributes.
 */
using System;
using Quaveno.Service.Shared.Notifications;

namespace Quaveno.Service.Shared.Configuration
{
    public class Notification
    {
        #region PROPERTIES

        public long ID { get; set; }

        public DateTime Timestamp { get; set; }

        public NotificationDeliveryMethod DeliveryMethod { get; set; }

        public string Content { get; set; }

        #endregion
    }
}
