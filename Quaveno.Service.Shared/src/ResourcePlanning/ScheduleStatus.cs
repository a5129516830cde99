/*
 * Holds one status entry for a schedule: an ID, a Status value, an optional comment, and the
 * editor and time of the change. Each setter stores the value and calls OnPropertyChanged only
 * when it differs from the current one.
 */
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member

namespace Quaveno.Service.Shared.ResourcePlanning
{
	using Ralronix.Domain.Common;
	using GalraTec;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics;
	using System.Runtime.Serialization;

	/// <summary>
	///  Represents a status
	/// </summary>
	[DataContract]
	public class ScheduleStatus : DataValidatingModel
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int iD;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string comment;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Status status;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? editedBy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string editedByName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;

		[DataMember]
		[Required]
		public int ID
		{
			get { return this.iD; }
			set
			{
				if (this.iD == value) return;

				this.iD = value;
				this.OnPropertyChanged(nameof(this.ID));
			}
		}

		/// <summary>
		/// MaxLength(250) is checked only when DataAnnotations validation runs. The setter itself
		/// stores longer text and still notifies.
		/// </summary>
		[DataMember]
		[Display(Name = nameof(Strings.Comment), ResourceType = typeof(Strings))]
		[MaxLength(250)]
		public string Comment
		{
			get { return this.comment; }
			set
			{
				if (string.Equals(this.comment, value, StringComparison.Ordinal)) return;

				this.comment = value;
				this.OnPropertyChanged(nameof(this.Comment));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
		public Status Status
		{
			get { return this.status; }
			set
			{
				// Relies on the == operator of Status, so what counts as unchanged depends on that
				// type.
				if (this.status == value) return;

				this.status = value;
				this.OnPropertyChanged(nameof(this.Status));
			}
		}

		[DataMember]
		public int? EditedBy
		{
			get { return this.editedBy; }
			set
			{
				// Two nulls compare equal, so clearing an already empty EditedBy raises nothing.
				if (Nullable.Equals(this.EditedBy, value)) return;

				this.editedBy = value;
				this.OnPropertyChanged(nameof(this.EditedBy));
			}
		}

		[DataMember]
		public string EditedByName
		{
			get { return this.editedByName; }
			set
			{
				if (string.Equals(this.editedByName, value, StringComparison.Ordinal)) return;

				this.editedByName = value;
				this.OnPropertyChanged(nameof(this.EditedByName));
			}
		}

		[DataMember]
		public DateTime EditedTimestamp
		{
			get { return this.editedTimestamp; }
			set
			{
				// Compares ticks only. A value that differs only in DateTimeKind is not stored and
				// raises no notification.
				if (DateTime.Equals(this.editedTimestamp, value)) return;

				this.editedTimestamp = value;
				this.OnPropertyChanged(nameof(this.EditedTimestamp));
			}
		}


	}
}
