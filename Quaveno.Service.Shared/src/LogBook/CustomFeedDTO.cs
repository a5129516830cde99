/*
 * A serializable, change-notifying definition holding a name, a description, a minimum rating,
 * status and type values, a keyword flag, editor details and a rating. Each setter compares the
 * new value with the stored one and returns early on a match, so OnPropertyChanged from
 * DataValidatingModel fires only on real changes. DataMember orders 1 to 10 fix the wire sequence.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.Logbook
{
	[DataContract]
	public class CustomFeedDTO : DataValidatingModel, IDescribedItem
	{
		[DataMember(Order = 1)]
		public int ID
		{
			get => _ID;
			set { if (_ID == value) return; _ID = value; OnPropertyChanged(nameof(ID)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] int _ID;

		/// <summary>
		/// MaxLength(200) declares a 200-character limit for validation, but the setter itself
		/// stores longer text without checking.
		/// </summary>
		[DataMember(Order = 2)]
		[MaxLength(200)]
		public string Description
		{
			get => _Description;
			// Ordinal comparison makes a case-only edit, such as "abc" to "ABC", count as a
			// change. Two nulls compare equal and raise nothing.
			set { if (string.Equals(_Description, value, StringComparison.Ordinal)) return; _Description = value; OnPropertyChanged(nameof(Description)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] string _Description;

		[DataMember(Order = 3)]
		public double MinimumRating
		{
			get => _MinimumRating;
			// With double ==, NaN never equals itself, so assigning NaN again still raises a
			// notification each time.
			set { if (_MinimumRating == value) return; _MinimumRating = value; OnPropertyChanged(nameof(MinimumRating)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] double _MinimumRating;

		[DataMember(Order = 4)]
		public int Statuses
		{
			get => _Statuses;
			set { if (_Statuses == value) return; _Statuses = value; OnPropertyChanged(nameof(Statuses)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] int _Statuses;

		[DataMember(Order = 5)]
		public int Types
		{
			get => _Types;
			set { if (_Types == value) return; _Types = value; OnPropertyChanged(nameof(Types)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] int _Types;

		[DataMember(Order = 6)]
		public bool AllKeywords
		{
			get => _AllKeywords;
			set { if (_AllKeywords == value) return; _AllKeywords = value; OnPropertyChanged(nameof(AllKeywords)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] bool _AllKeywords;

		[DataMember(Order = 7)]
		public int EditedBy
		{
			get => _EditedBy;
			set { if (_EditedBy == value) return; _EditedBy = value; OnPropertyChanged(nameof(EditedBy)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] int _EditedBy;

		[DataMember(Order = 8)]
		public DateTime EditedTimestamp
		{
			get => _EditedTimestamp;
			set { if (DateTime.Equals(_EditedTimestamp, value)) return; _EditedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] DateTime _EditedTimestamp;

		[DataMember(Order = 9)]
		public string Name
		{
			get => _Name;
			set { if (string.Equals(_Name, value, StringComparison.Ordinal)) return; _Name = value; OnPropertyChanged(nameof(Name)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Name;

		[DataMember(Order = 10)]
		public RatingDTO Rating { get => _Rating; set { if (Equals(_Rating, value)) return; _Rating = value; OnPropertyChanged(nameof(Rating)); } }
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private RatingDTO _Rating;
	}
}
