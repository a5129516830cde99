/*
 * Plain, non-notifying snapshot of one tag event's values together with its delivery flags.
 */
using Quaveno.Service.Shared.Common;
using Quaveno.Service.Shared.Configuration;
using System;

namespace Quaveno.Service.Shared.DataAnalysis
{
    public class TagEventRecord
    {
        public Int32 ID { get; set; }
        public DateTime Timestamp { get; set; }
        public Single OldValue { get; set; }
        public Single NewValue { get; set; }
        public TagEventType Type { get; set; }
        public Boolean Status { get; set; }
        public TagEventPriority Priority { get; set; }

        /// <summary>
        /// The three delivery fields are nullable but typed differently: email takes a
        /// NotificationStatusType, while logbook and Kanban take Boolean.
        /// </summary>
        public Quaveno.Service.Shared.Common.NotificationStatusType? SendToEmail { get; set; }
        public Boolean? SendToLogbook { get; set; }
        public Boolean? SendToKanban { get; set; }
    }
}
