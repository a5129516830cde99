/*
 * Holds a tag id, an event type, a start time and an optional finish time; it has no serialization
 * attributes or change notification.
 */
using Quaveno.Service.Shared.Common;
using System;

namespace Quaveno.Service.Shared.Historian
{
    public class TagEventAlarm
    {
        #region Properties

        public int TagID { get; set; }
        public TagEventType EventType { get; set; }
        public DateTime StartedAt { get; set; }
        public DateTime? FinishedAt { get; set; }

        #endregion
    }
}
