/*
 * A comment tied to a feedback detail by FeedbackDetailID and exposed as a data contract; each
 * setter stores the value and raises OnPropertyChanged only when it differs from the current one.
 */
using System;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;
using Ralronix.Domain.Common.Entities;

namespace Quaveno.Service.Shared.CheckList
{
	[DataContract]
	public class RouteFeedbackDetailComment:DataValidatingModel
	{
		private int id;
		private string comment;
		private int feedbackDetailID;

		[DataMember]
		public int ID
		{
			get { return id; }
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged(nameof(ID));
			}
		}
		[DataMember]
		public string Comment
		{
			get { return comment; }
			set
			{
				// The comparison is ordinal, so a change in letter case counts as a change, while
				// replacing null with null raises no event.
				if (string.Equals(comment, value, StringComparison.Ordinal)) return;
				comment = value;
				OnPropertyChanged(nameof(Comment));
			}
		}
		[DataMember]
		public int FeedbackDetailID
		{
			get { return feedbackDetailID; }
			set
			{
				if (feedbackDetailID == value) return;
				feedbackDetailID = value;
				OnPropertyChanged(nameof(FeedbackDetailID));
			}
		}
	}
}
