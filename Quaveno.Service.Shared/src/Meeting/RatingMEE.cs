/*
 * Holds one rating of a subject, with an optional value, an optional average and the last editor,
 * as a change-notifying data contract.
 */
using System;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Meeting
{
	[DataContract]
	public class RatingMEE : DataValidatingModel
	{
		/// <summary>
		/// Because of IsRequired, deserialization fails when ID or SubjectID is absent. Members
		/// without an Order are written first, in alphabetical order (the three Edited* members),
		/// and then ID, SubjectID, Value and Average follow in their Order sequence.
		/// </summary>
		[DataMember(IsRequired = true, Order = 1)]
		public Int32 ID { get => id; set { if (id == value) return; id = value; OnPropertyChanged(nameof(ID)); } }
		private Int32 id;

		[DataMember(IsRequired = true, Order = 2)]
		public Int32 SubjectID { get => subjectID; set { if (subjectID == value) return; subjectID = value; OnPropertyChanged(nameof(SubjectID)); } }
		private Int32 subjectID;

		/// <summary>
		/// Nullable.Equals treats two nulls as equal and null versus 3.5 as different, so clearing
		/// a rating raises one change and clearing it again raises none.
		/// </summary>
		[DataMember(Order = 3)]
		public Single? Value { get => ratingValue; set { if (Nullable.Equals(Value, value)) return; ratingValue = value; OnPropertyChanged(nameof(Value)); } }
		private Single? ratingValue;

		[DataMember(Order = 4)]
		public Single? Average { get => average; set { if (Nullable.Equals(Average, value)) return; average = value; OnPropertyChanged(nameof(Average)); } }
		private Single? average;

		[DataMember]
		public Int32 EditedBy { get => editedBy; set { if (editedBy == value) return; editedBy = value; OnPropertyChanged(nameof(EditedBy)); } }
		private Int32 editedBy;

		[DataMember]
		public String EditedByName { get => editedByName; set { if (editedByName == value) return; editedByName = value; OnPropertyChanged(nameof(EditedByName)); } }
		private String editedByName;

		[DataMember]
		public DateTime EditedTimestamp { get => editedTimestamp; set { if (editedTimestamp == value) return; editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } }
		private DateTime editedTimestamp;
	}
}
