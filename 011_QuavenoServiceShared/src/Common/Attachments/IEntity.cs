using System;

namespace Quaveno.Service.Shared.Common.Attachments
{
    /// <summary>
    /// Entity contract keyed by a value-type ID that callers can read but not set.
    /// </summary>
    public interface IEntity<out T> where T: struct
    {
        T ID { get; }

        DateTime? Timestamp { get; set; }

        int EditedBy { get; set; }

        string EditedByName { get; set; }

        DateTime EditedTimestamp { get; set; }
    }
}
