/*
 * Holds one aggregated hashtag row for analytics, with its timestamp, count, poster, note type and
 * optional rating and comment figures. DayOfWeek and HourOfDay are derived from Timestamp on each
 * read and excluded from serialization.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class AnalyticsKeyword
    {
        [DataMember(Order = 1)]
        public DateTime Timestamp { get; set; }

        [IgnoreDataMember]
        [JsonIgnore]
        public DayOfWeek DayOfWeek { get => Timestamp.DayOfWeek; }

        /// <summary>
        /// Uses the same "{0:00}" padding as the feedback rows, so hour 9 becomes "09".
        /// </summary>
        [IgnoreDataMember]
        [JsonIgnore]
        public string HourOfDay { get => String.Format("{0:00}", Timestamp.Hour); }


        [DataMember(Order = 2)]
        public int Count { get; set; }

        [DataMember(Order = 3)]
        public string Hashtag { get; set; }

        [DataMember(Order = 4)]
        public string PostedBy { get; set; }

        [DataMember(Order = 5)]
        public NoteType Type { get; set; }

        [DataMember(Order = 6)]
        public float? RatingAvg { get; set; }

        [DataMember(Order = 7)]
        public int? RatingCount { get; set; }

        [DataMember(Order = 8)]
        public int? Comments { get; set; }
    }
}
