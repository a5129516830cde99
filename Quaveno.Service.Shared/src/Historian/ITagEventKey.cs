/*
 * Names the fields of a tag event key: tag id, timestamp, event type and status.
 */
using System;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Historian
{
    public interface ITagEventKey
    {
        int TagID { get; set; }

        DateTime Timestamp { get; set; }

        TagEventType EventType { get; set; }

        bool Status { get; set; }
    }
}
