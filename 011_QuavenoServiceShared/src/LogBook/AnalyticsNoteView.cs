using System;
using System.Runtime.Serialization;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook
{
	/// <summary>
	/// Flat read shape of a note. It carries min and max timestamps for ratings and comments in
	/// place of the delay and duration floats of AnalyticsNote.
	/// </summary>
	[DataContract]
	public class AnalyticsNoteView
	{
		public int ID { get; set; }

		public DateTime? Timestamp { get; set; }

		public NoteType Type { get; set; }

		public string Criticality { get; set; }

		public string PostedBy { get; set; }

		public int? Hashtags { get; set; }

		public float? RatingAvg { get; set; }

		public int? RatingCount { get; set; }

		public int? Groups { get; set; }

		public int? Attachments { get; set; }

		public int? Comments { get; set; }

		public float? CommentsRatingAvg { get; set; }

		public int? CommentsRatingCount { get; set; }

		public DateTime? StatusTimestamp { get; set; }

		public NoteStatusType? Status { get; set; }

		public string StatusEditedBy { get; set; }

		public string Country { get; set; }

		public string Mill { get; set; }

		/// <summary>
		/// The Min/Max pairs bound the span of rating activity. Both are null when there is none.
		/// </summary>
		public DateTime? RatingMinTimestamp { get; set; }

        public DateTime? RatingMaxTimestamp { get; set; }

		public DateTime? CommentMinTimestamp { get; set; }

		public DateTime? CommentMaxTimestamp { get; set; }

		public DateTime? CommentsRatingMinTimestamp { get; set; }

		public DateTime? CommentsRatingMaxTimestamp { get; set; }

		public string Problem { get; set; }

		public string Cause { get; set; }

		public string Solution { get; set; }
	}
}
