/*
 * Describes one platform notification as a value type, and Create fills in a fresh ID and default
 * timestamps.
 */
using System;

namespace Quaveno.Service.Shared.Notifications
{
    public struct PlatformNotification : IPlatformNotification
    {
        public Guid ID { get; set; }

        public DateTime Timestamp { get; set; }

        public DateTime CreatedTimestamp { get; set; }

        public Uri Uri { get; set; }

        public NotificationAspect Aspect { get; set; }

        public NotificationMessage Message { get; set; }

        /// <summary>
        /// Optional data to pass to the page.
        /// </summary>
        public object Data { get; set; }


        /// <summary>
        /// Each call draws a new Guid. A null timestamp or createdTimestamp takes local
        /// DateTime.Now, read separately for each, so the two may differ by a few ticks. Because
        /// this is a struct, copies share the same Message and Data objects.
        /// </summary>
        public static PlatformNotification Create(NotificationAspect aspect, DateTime? timestamp = null, DateTime? createdTimestamp = null, Uri uri = null, NotificationMessage message = null, object data = null)
        {
            return new PlatformNotification
            {
                ID = Guid.NewGuid(),
                CreatedTimestamp = createdTimestamp ?? DateTime.Now,
                Timestamp = timestamp ?? DateTime.Now,
                Aspect = aspect,
                Data = data,
                Message = message,
                Uri = uri
            };
        }
    }
}
