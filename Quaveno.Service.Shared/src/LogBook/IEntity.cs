/*
 * Contract for an edited record with a value-type ID, an optional timestamp and the last editor's
 * details.
 */
using System;

namespace Quaveno.Service.Shared.Logbook
{
    public interface IEntity<out T>
        where T : struct
    {
        T ID { get; }
        DateTime? Timestamp { get; set; }
        int EditedBy { get; set; }
        string EditedByName { get; set; }
        DateTime EditedTimestamp { get; set; }
    }

}
