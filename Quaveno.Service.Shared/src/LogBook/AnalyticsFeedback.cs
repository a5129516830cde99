/*
 * Holds one aggregated feedback row for analytics. The post and comment timestamps, count, author,
 * note type, criticality and ratings are serialized. The day-of-week and hour-of-day values are
 * recomputed from the two timestamps on every read and are left out of both data-contract and JSON
 * output.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class AnalyticsFeedback
    {
        [DataMember(Order = 1)]
        public DateTime PostTimestamp { get; set; }

        [IgnoreDataMember]
        [JsonIgnore]
        public DayOfWeek PostDayOfWeek { get => PostTimestamp.DayOfWeek; }

        /// <summary>
        /// The hour is padded to two digits, so 7:15 gives "07" and 23:40 gives "23", which keeps
        /// text sorting in hour order. The timestamp's Kind is used as it is, with no time-zone
        /// conversion.
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public string PostHourOfDay { get => String.Format("{0:00}", PostTimestamp.Hour); }

        [DataMember(Order = 2)]
        public DateTime CommentTimestamp { get; set; }

        [IgnoreDataMember]
        [JsonIgnore]
        public DayOfWeek CommentDayOfWeek { get => CommentTimestamp.DayOfWeek; }

        [IgnoreDataMember]
        [JsonIgnore]
        public string CommentHourOfDay { get => String.Format("{0:00}", CommentTimestamp.Hour); }

        [DataMember(Order = 3)]
        public int Count { get; set; }

        [DataMember(Order = 4)]
        public string CommentBy { get; set; }

        [DataMember(Order = 5)]
        public NoteType Type { get; set; }

        [DataMember(Order = 6)]
        public string Criticality { get; set; }

        /// <summary>
        /// Nullable, so a row can carry null here instead of a number.
        /// </summary>
        [DataMember(Order = 7)]
        public float? RatingAvg { get; set; }

        [DataMember(Order = 8)]
        public int? RatingCount { get; set; }
    }

}
