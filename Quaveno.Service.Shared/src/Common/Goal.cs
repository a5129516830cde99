/*
 * Goal for a KPI with baseline, target, timestamp, comment and edit metadata. Each setter assigns
 * and raises a property change notification only when the new value differs, with strings compared
 * ordinally. Validation attributes mark baseline, target and timestamp as required and limit the
 * comment to 200 characters.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Ralronix.Domain.Common;

namespace Quaveno.Service.Shared.Common
{
	public class Goal: DataValidatingModel
	{
		private int        __id;
		public int ID { get { return __id; } set { if (__id != value) { __id = value; OnPropertyChanged(nameof(ID)); } } }

		private int __kpiId;
		public int KpiID { get { return __kpiId; } set { if (__kpiId != value) { __kpiId = value; OnPropertyChanged(nameof(KpiID)); } } }

		private float __baseline;
		/// <summary>
		/// Float inequality means assigning NaN notifies every time, since NaN never equals itself.
		/// </summary>
		[Required] public float Baseline { get { return __baseline; } set { if (__baseline != value) { __baseline = value; OnPropertyChanged(nameof(Baseline)); } } }

		private float __target;
		[Required] public float Target { get { return __target; } set { if (__target != value) { __target = value; OnPropertyChanged(nameof(Target)); } } }

		private DateTime __timestamp;
		/// <summary>
		/// DateTime comparison uses ticks only, so changing just the Kind of an equal instant
		/// raises nothing.
		/// </summary>
		[Required]public DateTime Timestamp { get { return __timestamp; } set { if (__timestamp != value) { __timestamp = value; OnPropertyChanged(nameof(Timestamp)); } } }

		private string __comment;
		[MaxLength(200)]public string Comment { get { return __comment; } set { if (!string.Equals(__comment, value, StringComparison.Ordinal)) { __comment = value; OnPropertyChanged(nameof(Comment)); } } }

		private int __editedBy;
		/// <summary>
		/// EditedBy is a non-nullable int here, unlike in Dimension, so a new goal starts with 0.
		/// </summary>
		public int EditedBy { get { return __editedBy; } set { if (__editedBy != value) { __editedBy = value; OnPropertyChanged(nameof(EditedBy)); } } }

		private string __editedByName;
		public string EditedByName { get { return __editedByName; } set { if (!string.Equals(__editedByName, value, StringComparison.Ordinal)) { __editedByName = value; OnPropertyChanged(nameof(EditedByName)); } } }

		private DateTime __editedTimestamp;
		public DateTime EditedTimestamp { get { return __editedTimestamp; } set { if (__editedTimestamp != value) { __editedTimestamp = value; OnPropertyChanged(nameof(EditedTimestamp)); } } }
	}
}
