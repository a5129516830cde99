/*
 * Builds local notification payloads and pushes them onto an event stream. The Notify extension
 * wraps a title, body and optional ID in a LocalPlatformNotification and hands it to
 * IEventStream.Push. The payload carries defaults for timestamps, vibration, sound and priority,
 * plus a metadata dictionary. ProgressNotification adds progress counters to the same payload.
 */
using System;
using System.Collections.Generic;

using Ralronix.Domain.Interface;

using Quaveno.Service.Shared.Common;
using Quaveno.Shared.Core;

using Xamarin.Forms;

namespace Quaveno.Mobile.Platform.Notifications
{
    public static class ILocalNotificationExtensions
    {
        /// <summary>
        /// The string body converts implicitly to a FormattedString, and an omitted id leaves ID as
        /// an empty string rather than null.
        /// </summary>
        public static void Notify(
            this IEventStream eventStream, string title, string body, string id = "")
        {
            LocalPlatformNotification _notification = new LocalPlatformNotification
            {
                ID = id,
                Title = title,
                Body = body
            };

            eventStream.Push(_notification);
        }
    }

    public class LocalPlatformNotification
    {
        public DateTimeOffset Timestamp { get; set; } = DateTimeOffset.Now;
        public DateTimeOffset ContentTimestamp { get; set; } = DateTimeOffset.Now;
        public string ID {get;set;}
        public bool Vibrate { get; set; } = true;
        public bool PlaySound { get; set; } = true;
        public NotificationPriority Priority { get; set; } = NotificationPriority.Default;
        public IItem User { get; set; }
        public FormattedString Body { get; set; }
        /// <summary>
        /// A null User, or one that is not IEntity&lt;int&gt;, gives null, and null &gt; 0 is
        /// false.
        /// </summary>
        public bool IsUserSet => (User as IEntity<int>)?.ID > 0;
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string BodyText => (string)Body;
        
        /// <summary>
        /// Get-only, so callers add entries to this one dictionary instead of replacing it.
        /// </summary>
        public IDictionary<string, object> Metadata { get; } = new Dictionary<string, object>();

        public int Count { get; set; }
        public bool Lights { get; set; }
        public NotificationPrivacy Privacy { get; set; }
        public Uri Uri { get; set; }
        public Uri Avatar { get; set; }

        /// <summary>
        /// Returns this for chaining; SetUser(0) keeps any earlier User, while SetUser(5) sets an
        /// Item with ID 5.
        /// </summary>
        public LocalPlatformNotification SetUser(int id, string name = "")
        {
            if (id <= 0)
                return this;

            User = new Item{ ID = id, Name = name };
            return this;
        }
    }

    public class ProgressNotification : LocalPlatformNotification, IProgressNotification
    {
        public int Total { get; set; }
        public int Progress { get; set; }
        public bool IsIndeterminate { get; set; }
    }
}
