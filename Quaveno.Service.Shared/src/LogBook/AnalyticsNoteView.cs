/*
 * A serializable view of a note that shares most fields with AnalyticsNote. In place of the delay
 * and duration figures it has minimum and maximum timestamps for ratings, comments and comment
 * ratings. No DataMember sets an Order, so the data contract serializer writes the members
 * alphabetically, not in the order declared here.
 */
using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook
{
	[DataContract]
	public class AnalyticsNoteView
	{
		[DataMember]
		public int ID { get; set; }

		[DataMember]
		public DateTime? Timestamp { get; set; }

		[DataMember]
		public NoteType Type { get; set; }

		[DataMember]
		public string Criticality { get; set; }

		[DataMember]
		public string PostedBy { get; set; }

		[DataMember]
		public int? Hashtags { get; set; }

		[DataMember]
		public float? RatingAvg { get; set; }

		[DataMember]
		public int? RatingCount { get; set; }

		[DataMember]
		public int? Groups { get; set; }

		[DataMember]
		public int? Attachments { get; set; }

		[DataMember]
		public int? Comments { get; set; }

		[DataMember]
		public float? CommentsRatingAvg { get; set; }

		[DataMember]
		public int? CommentsRatingCount { get; set; }

		[DataMember]
		public DateTime? StatusTimestamp { get; set; }

		[DataMember]
		public NoteStatusType? Status { get; set; }

		[DataMember]
		public string StatusEditedBy { get; set; }

		[DataMember]
		public string Country { get; set; }

		[DataMember]
		public string Mill { get; set; }

		/// <summary>
		/// Each Min/Max pair is nullable, so a note without ratings or comments can carry null for
		/// both bounds.
		/// </summary>
		[DataMember]
		public DateTime? RatingMinTimestamp { get; set; }

        [DataMember]
        public DateTime? RatingMaxTimestamp { get; set; }

		[DataMember]
		public DateTime? CommentMinTimestamp { get; set; }

		[DataMember]
		public DateTime? CommentMaxTimestamp { get; set; }

		[DataMember]
		public DateTime? CommentsRatingMinTimestamp { get; set; }

		[DataMember]
		public DateTime? CommentsRatingMaxTimestamp { get; set; }

		[DataMember]
		public string Problem { get; set; }

		[DataMember]
		public string Cause { get; set; }

		[DataMember]
		public string Solution { get; set; }
	}
}
