/*
 * A flat, serializable record of one note with its status and aggregate figures, such as counts of
 * hashtags, groups, attachments and comments, rating averages, and delay and duration values for
 * ratings and comments. DataMember orders 1 to 29 fix the sequence of elements on the wire. The
 * Display attributes give localized labels from Strings, and the first ten displayed members also
 * get a column order. The type holds no logic, so every value is set by whoever builds or
 * deserializes it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    [DataContract]
    public class AnalyticsNote
    {
        /// <summary>
        /// AutoGenerateField = false keeps ID out of automatically generated fields, while ID is
        /// still serialized as the first member.
        /// </summary>
        [Display(AutoGenerateField = false, Name = nameof(Strings.ID), ResourceType = typeof(Strings))]
        [DataMember(Order = 1)]
        public int ID { get; set; }

        [Display(Order = 1, Name = nameof(Strings.Timestamp), ResourceType = typeof(Strings))]
        [DataMember(Order = 2)]
        public DateTime? Timestamp { get; set; }

        /// <summary>
        /// The label for PostedBy is looked up under the EditedBy resource key, not under a key of
        /// its own name.
        /// </summary>
        [Display(Order = 2, Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
        [DataMember(Order = 3)]
        public string PostedBy { get; set; }

        [Display(Order = 3, Name = nameof(Strings.Type), ResourceType = typeof(Strings))]
        [DataMember(Order = 4)]
        public NoteType Type { get; set; }

        [Display(Order = 4, Name = nameof(Strings.Criticality), ResourceType = typeof(Strings))]
        [DataMember(Order = 5)]
        public string Criticality { get; set; }

        [Display(Order = 5, Name = nameof(Strings.Country), ResourceType = typeof(Strings))]
        [DataMember(Order = 6)]
        public string Country { get; set; }

        [Display(Order = 6, Name = nameof(Strings.Mill), ResourceType = typeof(Strings))]
        [DataMember(Order = 7)]
        public string Mill { get; set; }

        [Display(Order = 7, Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
        [DataMember(Order = 8)]
        public NoteStatusType? Status { get; set; }

        [Display(Order = 8, Name = nameof(Strings.LastStatusModifiedTimeStamp), ResourceType = typeof(Strings))]
        [DataMember(Order = 9)]
        public DateTime? StatusTimestamp { get; set; }

        [Display(Order = 9, Name = nameof(Strings.LastStatusModifiedBy), ResourceType = typeof(Strings))]
        [DataMember(Order = 10)]
        public string StatusEditedBy { get; set; }

        [Display(Order = 10, Name = nameof(Strings.TimeSpentOnStatus), ResourceType = typeof(Strings))]
        [DataMember(Order = 11)]
        public float? TimeSpentOnStatus { get; set; }

        /// <summary>
        /// From Count onward the Display attributes give a label but no Order. RatingAvg takes its
        /// label from the AvgRating key, and RatingCount takes its label from the Rating key.
        /// </summary>
        [Display(Name = nameof(Strings.Count), ResourceType = typeof(Strings))]
        [DataMember(Order = 12)]
        public int Count { get; set; }

        [Display(Name = nameof(Strings.Hashtags), ResourceType = typeof(Strings))]
        [DataMember(Order = 13)]
        public int? Hashtags { get; set; }

        [Display(Name = nameof(Strings.AvgRating), ResourceType = typeof(Strings))]
        [DataMember(Order = 14)]
        public float? RatingAvg { get; set; }

        [Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
        [DataMember(Order = 15)]
        public int? RatingCount { get; set; }

        [Display(Name = nameof(Strings.Groups), ResourceType = typeof(Strings))]
        [DataMember(Order = 16)]
        public int? Groups { get; set; }

        [Display(Name = nameof(Strings.Attachments), ResourceType = typeof(Strings))]
        [DataMember(Order = 17)]
        public int? Attachments { get; set; }

        [Display(Name = nameof(Strings.Comments), ResourceType = typeof(Strings))]
        [DataMember(Order = 18)]
        public int? Comments { get; set; }

        /// <summary>
        /// Members 19 to 26 have no Display attribute, so they carry neither a localized label nor
        /// a column order, but they are still serialized. Their nullable floats let an absent
        /// figure travel as null instead of zero.
        /// </summary>
        [DataMember(Order = 19)]
        public float? CommentsRatingAvg { get; set; }

        [DataMember(Order = 20)]
        public int? CommentsRatingCount { get; set; }

        [DataMember(Order = 21)]
        public float? RatingDelay { get; set; }

        [DataMember(Order = 22)]
        public float? RatingDuration { get; set; }

        [DataMember(Order = 23)]
        public float? CommentsDelay { get; set; }

        [DataMember(Order = 24)]
        public float? CommentsDuration { get; set; }

        [DataMember(Order = 25)]
        public float? CommentsRatingDelay { get; set; }

        [DataMember(Order = 26)]
        public float? CommentsRatingDuration { get; set; }

        /// <summary>
        /// Problem, Cause and Solution are free text and are the last three members in serialized
        /// order.
        /// </summary>
        [Display(Name = nameof(Strings.Problem), ResourceType = typeof(Strings))]
        [DataMember(Order = 27)]
        public string Problem { get; set; }

        [Display(Name = nameof(Strings.Cause), ResourceType = typeof(Strings))]
        [DataMember(Order = 28)]
        public string Cause { get; set; }

        [Display(Name = nameof(Strings.Solution), ResourceType = typeof(Strings))]
        [DataMember(Order = 29)]
        public string Solution { get; set; }
    }
}
