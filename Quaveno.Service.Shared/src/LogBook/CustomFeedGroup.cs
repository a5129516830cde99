/*
 * Same shape as CustomFeedCriticality: a subject ID, an editor ID and an edit time. Each setter
 * raises OnPropertyChanged only when the stored value actually differs.
 */
using System;
using System.Diagnostics;

namespace Quaveno.Service.Shared.Logbook
{
	public class CustomFeedGroup : Ralronix.Domain.Common.DataValidatingModel
	{
		public int SubjectID
		{
			get => _SubjectID;
			set { if (_SubjectID == value) return; _SubjectID = value; OnPropertyChanged(nameof(SubjectID)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _SubjectID;

		public int EditedBy
		{
			get => _EditedBy;
			set { if (_EditedBy == value) return; _EditedBy = value; OnPropertyChanged(nameof(EditedBy)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _EditedBy;

		public DateTime EditedTimestamp
		{
			get => _EditedTimestamp;
			// Because DateTime.Equals ignores Kind, assigning a value with equal ticks but a
			// different Kind keeps the old Kind and raises nothing.
			set { if (DateTime.Equals(_EditedTimestamp, value)) return; _EditedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); }
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _EditedTimestamp;
	}
}
