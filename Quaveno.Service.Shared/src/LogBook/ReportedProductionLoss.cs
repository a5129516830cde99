/*
 * Describes one reported production loss as a serializable row whose Display attributes set column
 * order, visibility and labels taken from the Strings resources. Computed members such as
 * DurationHours, IsActive and DayOfWeek carry DataMember with empty private setters, so they are
 * written out on serialization and any incoming value is discarded on read. FilteredDuration
 * measures only the part of the loss inside the StartTimestampFilter–EndTimestampFilter window,
 * and its hour count is serialized next to the unfiltered one.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class ReportedProductionLoss
    {
        [DataMember]
        [Display(AutoGenerateField = false, ResourceType = typeof(Strings), Name = "ID")]
        public int ID { get; set; }

        [DataMember]
        [Display(Order = 1, ResourceType = typeof(Strings), Name = "Timestamp")]
        public DateTime Timestamp { get; set; }

        [DataMember]
        [Display(Order = 2, ResourceType = typeof(Strings), Name = "Start")]
        public DateTime StartTimestamp { get; set; }

        [DataMember]
        [Display(Order = 3, ResourceType = typeof(Strings), Name = "End")]
        public DateTime? EndTimestamp { get; set; }

        /// <summary>
        /// Private and computed; its setter ignores the value. It is exposed as hours through
        /// DurationHours.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false, ResourceType = typeof(Strings), Name = "Duration")]
        private TimeSpan? Duration { get => EndTimestamp - StartTimestamp; set { } }

        /// <summary>
        /// Null for a loss with no end; otherwise the hours are truncated, so 90 minutes gives 1.
        /// </summary>
        [DataMember]
        [Display(Order = 4, ResourceType = typeof(Strings), Name = "DurationHours")]
        public int? DurationHours { get => (int?)Duration?.TotalHours; private set { } }

        /// <summary>
        /// This is the overlap of the loss with the filter window, where a loss with no end counts
        /// as lasting to the window's end. Example: for a loss from 06:00 with no end and a window
        /// of 00:00–12:00, end = min(12:00, 12:00) and start = max(06:00, 00:00), giving 6 hours. A
        /// loss from 14:00 to 16:00 in the same window gives a negative span, which is clamped to
        /// zero.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public TimeSpan FilteredDuration
        {
            get
            {
                long startA = StartTimestamp.Ticks;
                long endB = EndTimestampFilter.Ticks;
                long endA = EndTimestamp?.Ticks ?? endB;
                long startB = StartTimestampFilter.Ticks;

                long start = Math.Max(startA, startB);
                long end = Math.Min(endA, endB);

                return TimeSpan.FromTicks(Math.Max(0, end - start));
            }
        }

        /// <summary>
        /// Whole hours, truncated: an overlap of 5 h 59 min gives 5.
        /// </summary>
        [DataMember]
        [Display(Order = 5)]
        public int? FilteredDurationHours { get => (int?)FilteredDuration.TotalHours; private set { } }

        [DataMember]
        [Display(Order = 6, ResourceType = typeof(Strings), Name = "Shift")]
        public string Shift { get; set; }

        [DataMember]
        [Display(Order = 7, ResourceType = typeof(Strings), Name = "Problem")]
        public string Problem { get; set; }

        [DataMember]
        [Display(Order = 8, ResourceType = typeof(Strings), Name = "Cause")]
        public string Cause { get; set; }

        [DataMember]
        [Display(Order = 9, ResourceType = typeof(Strings), Name = "Solution")]
        public string Solution { get; set; }

        [DataMember]
        [Display(Order = 10, ResourceType = typeof(Strings), Name = "Category")]
        public string Category { get; set; }

        [DataMember]
        [Display(Order = 11, ResourceType = typeof(Strings), Name = "CreatedBy")]
        public string PostedBy { get; set; }

        /// <summary>
        /// True until an end time is set; the empty setter lets deserialization run without
        /// changing it.
        /// </summary>
        [DataMember]
        [Display(Order = 12, ResourceType = typeof(Strings), Name = "Active")]
        public bool IsActive { get => !EndTimestamp.HasValue; private set { } }

        [DataMember]
        [Display(Order = 13, ResourceType = typeof(Strings), Name = "InstallationLocal")]
        public string InstallationLocal { get; set; }

        [DataMember]
        [DataType(DataType.Currency)]
        [Display(Order = 14, ResourceType = typeof(Strings), Name = "Losses")]
        public float? TheoreticalLosses { get; set; }

        [DataMember]
        [Display(Order = 15, ResourceType = typeof(Strings), Name = "Type")]
        public ProductionLossesType Type { get; set; }

        [DataMember]
        [Display(Order = 16, ResourceType = typeof(Strings), Name = "Location")]
        public string Location { get; set; }

        [DataMember]
        [Display(Order = 17, ResourceType = typeof(Strings), Name = "Criticality")]
        public string Criticality { get; set; }

        [DataMember]
        [Display(Order = 18, ResourceType = typeof(Strings), Name = "Country")]
        public string Country { get; set; }

        [DataMember]
        [Display(Order = 19, ResourceType = typeof(Strings), Name = "Mill")]
        public string Mill { get; set; }

        [DataMember]
        [Display(Order = 20, ResourceType = typeof(Strings), Name = "Status")]
        public NoteStatusType? Status { get; set; }

        [DataMember]
        [Display(Order = 21, ResourceType = typeof(Strings), Name = "LastStatusModifiedTimeStamp")]
        public DateTime? StatusTimestamp { get; set; }

        [DataMember]
        [Display(Order = 22, ResourceType = typeof(Strings), Name = "LastStatusModifiedBy")]
        public string StatusEditedBy { get; set; }

        [DataMember]
        [Display(Order = 23, ResourceType = typeof(Strings), Name = "TimeSpentOnStatus")]
        public float? HoursSpentOnStatus { get; set; }

        /// <summary>
        /// Not serialized. It turns the stored float hours into a TimeSpan, so 1.5 gives 1:30, and
        /// it stays null when no hours are set.
        /// </summary>
        [Display(AutoGenerateField = false, ResourceType = typeof(Strings), Name = "TimeSpentOnStatus")]
        public TimeSpan? TimeSpentOnStatus => HoursSpentOnStatus.HasValue ? TimeSpan.FromHours(HoursSpentOnStatus.Value) : (TimeSpan?)null;

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Attachments")]
        public int? Attachments { get; set; }

        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Comments")]
        public int? Comments { get; set; }

        /// <summary>
        /// Taken from Timestamp, not StartTimestamp, so a row whose Timestamp falls on a later day
        /// than its start is listed under Timestamp's day.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "DayOfWeek")]
        public DayOfWeek DayOfWeek { get => Timestamp.DayOfWeek; private set { } }

        /// <summary>
        /// Both filter bounds must be set before FilteredDuration is read. With the default
        /// EndTimestampFilter (zero ticks), the end is zero, the span is negative, and the result
        /// is zero.
        /// </summary>
        [DataMember]
        [Display(AutoGenerateField = false)]
        public DateTime StartTimestampFilter { get; set; }

        [DataMember]
        [Display(AutoGenerateField = false)]
        public DateTime EndTimestampFilter { get; set; }

        /// <summary>
        /// Starts at 1 for objects created with new. A data-contract deserializer does not run this
        /// initializer, so the value then comes from the serialized data.
        /// </summary>
        [DataMember]
        [Display(ResourceType = typeof(Strings), Name = "Count")]
        public int Count { get; set; } = 1;

    }
}
