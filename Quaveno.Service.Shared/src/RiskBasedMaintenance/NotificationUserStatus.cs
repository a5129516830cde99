/*
 * Holds a notification user status record with a name, a description, the UseToRisk flag and
 * creation and update audit values. It is serializable through DataContract and raises
 * OnPropertyChanged on each real change. Every setter compares the new value with its backing
 * field and returns when they are equal. Otherwise it stores the value and then raises the event
 * with the property's name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using Ralronix.Domain.Interface;
using Quaveno.Service.Shared.Common;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
	[DataContract]
	public class NotificationUserStatus : DataValidatingModel, IDescribedItem
	{
		#region Public Properties

		[DataMember]
		public int ID
		{
			get => _ID;

			set
			{
				if (_ID.Equals(value))
					return;
				_ID = value;
				OnPropertyChanged(nameof(ID));
			}
		}

		/// <summary>
		/// Required with AllowEmptyStrings false rejects "" and "   " as well as null, and
		/// MaxLength caps accepted names at 50 characters.
		/// </summary>
		[DataMember] [Required(AllowEmptyStrings = false)] [MaxLength(50)]
		public string Name
		{
			get => _Name;

			set
			{
				if (string.Equals(_Name, value, StringComparison.Ordinal))
					return;
				_Name = value;
				OnPropertyChanged(nameof(Name));
			}
		}

		/// <summary>
		/// Description has no Required attribute, only the 50-character MaxLength, so a null value
		/// passes validation.
		/// </summary>
		[DataMember] [MaxLength(50)]
		public string Description
		{
			get => _Description;

			set
			{
				if (string.Equals(_Description, value, StringComparison.Ordinal))
					return;
				_Description = value;
				OnPropertyChanged(nameof(Description));
			}
		}

		[DataMember]
		public bool UseToRisk
		{
			get => _UseToRisk;

			set
			{
				if (_UseToRisk.Equals(value))
					return;
				_UseToRisk = value;
				OnPropertyChanged(nameof(UseToRisk));
			}
		}

		[DataMember]
		public int? CreatedBy
		{
			get => _CreatedBy;

			set
			{
				// Nullable int Equals treats null as equal to null but not to 0, so setting 0 on a
				// new instance raises the event.
				if (_CreatedBy.Equals(value))
					return;
				_CreatedBy = value;
				OnPropertyChanged(nameof(CreatedBy));
			}
		}

		[DataMember]
		public string CreatedByName
		{
			get => _CreatedByName;

			set
			{
				if (string.Equals(_CreatedByName, value, StringComparison.Ordinal))
					return;
				_CreatedByName = value;
				OnPropertyChanged(nameof(CreatedByName));
			}
		}

		[DataMember]
		public DateTime CreatedTimestamp
		{
			get => _CreatedTimestamp;

			set
			{
				// Ticks are compared and Kind is ignored, so the same instant with another Kind is
				// treated as unchanged.
				if (_CreatedTimestamp.Equals(value))
					return;
				_CreatedTimestamp = value;
				OnPropertyChanged(nameof(CreatedTimestamp));
			}
		}

		[DataMember]
		public int? UpdatedBy
		{
			get => _UpdatedBy;

			set
			{
				if (_UpdatedBy.Equals(value))
					return;
				_UpdatedBy = value;
				OnPropertyChanged(nameof(UpdatedBy));
			}
		}

		[DataMember]
		public string UpdatedByName
		{
			get => _UpdatedByName;

			set
			{
				if (string.Equals(_UpdatedByName, value, StringComparison.Ordinal))
					return;
				_UpdatedByName = value;
				OnPropertyChanged(nameof(UpdatedByName));
			}
		}

		[DataMember]
		public DateTime? UpdatedTimestamp
		{
			get => _UpdatedTimestamp;

			set
			{
				// Setting a stored value back to null counts as a change and raises the event.
				if (_UpdatedTimestamp.Equals(value))
					return;
				_UpdatedTimestamp = value;
				OnPropertyChanged(nameof(UpdatedTimestamp));
			}
		}

		#endregion

		#region Properties

		/// <summary>
		/// Each backing field is hidden in debugger windows, so only the property shows.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Name;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Description;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UseToRisk;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _CreatedBy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CreatedByName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _CreatedTimestamp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _UpdatedBy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _UpdatedByName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _UpdatedTimestamp;

		#endregion
	}
}
