/*
 * A plain, non-notifying row of production-loss statistics. Duration, whole hours and active state
 * are computed from the start and end timestamps rather than stored.
 */
using System;

namespace Quaveno.Service.Shared.Logbook
{
    public class ProductionLossStatsView
    {
        public int ID { get; set; }
        public DateTime? Timestamp { get; set; }
        public string Problem { get; set; }
        public string Cause { get; set; }
        public string Solution { get; set; }
        /// <summary>
        /// Null while EndTimestamp is null, which is exactly when IsActive is true.
        /// </summary>
        public TimeSpan? Duration { get => EndTimestamp - StartTimestamp; }
        /// <summary>
        /// The cast truncates toward zero: 08:00 to 10:45 is 2.75 hours, giving 2.
        /// </summary>
        public int? DurationHours { get => (int?)Duration?.TotalHours; }
        public string Team { get; set; }
        public string PostedBy { get; set; }
        public bool IsActive { get => !EndTimestamp.HasValue; }
        public string Criticality { get; set; }
        public string Country { get; set; }
        public string Mill { get; set; }
        public NoteStatusType? Status { get; set; }
        public DateTime? StatusTimestamp { get; set; }
        public string StatusEditedBy { get; set; }
        public float? TimeSpentOnStatus { get; set; }
        public int? Attachments { get; set; }
        public int? Comments { get; set; }
        public DateTime StartTimestamp { get; set; }
        public DateTime? EndTimestamp { get; set; }
    }
}
