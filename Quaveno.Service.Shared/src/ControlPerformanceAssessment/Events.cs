/*
 * Plain mutable record of one event on a tag: time, tag and event-type ids, type text, old and new
 * values, and a count. It raises no notifications.
 */
using System;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    public class Events
    {

        public DateTime Timestamp { get; set; }

        public Int32 IdTag { get; set; }

        public String EventType { get; set; }

        public Int32 IdEventsType { get; set; }

        public float OldValue { get; set; }

        public float NewValue { get; set; }

        public Int32 Count { get; set; }

    }
}
