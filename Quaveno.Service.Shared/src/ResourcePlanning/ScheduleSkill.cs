/*
 * Describes one skill attached to a schedule as a serializable model: identity, labels, rating,
 * linked user skills, and who last edited it and when. Most properties call OnPropertyChanged only
 * when the stored value actually changes. Strings are compared ordinally, numbers exactly, and
 * EditedBy with Nullable.Equals. SkillLevelID and Priority are plain auto-properties, so changing
 * them raises no notification.
 */
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member

namespace Quaveno.Service.Shared.ResourcePlanning
{
	using Ralronix.Domain.Common;
	using Quaveno.Service.Shared.PerformanceManagement;
	using GalraTec;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics;
	using System.Runtime.Serialization;


	/// <summary>
	///  Represents a skill
	/// </summary>
	[DataContract]
	public class ScheduleSkill : DataValidatingModel
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int iD;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int skillID;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string skillName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string skillSpecialty;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string skillGroup;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string legendDescription;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IEnumerable<UserSkill> userSkills;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float rating; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? editedBy;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string editedByName;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime editedTimestamp;

		/// <summary>
		/// Unlike the other members, these have no backing field or equality guard. Listeners
		/// relying on OnPropertyChanged do not learn when they change.
		/// </summary>
		[DataMember]
		public int? SkillLevelID { get; set; }

		[DataMember]
		public double Priority { get; set; }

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
		/// SkillID and SkillName share the Strings.Skill caption, so both appear under the same
		/// label wherever Display supplies it.
		/// </summary>
		[DataMember]
		[Display(Name = nameof(Strings.Skill), ResourceType = typeof(Strings))]
		[Required]
		public int SkillID
		{
			get { return this.skillID; }
			set
			{
				if (this.skillID == value) return;

				this.skillID = value;
				this.OnPropertyChanged(nameof(this.SkillID));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Skill), ResourceType = typeof(Strings))]
		public string SkillName
		{
			get { return this.skillName; }
			set
			{
				if (string.Equals(this.skillName, value, StringComparison.Ordinal)) return;

				this.skillName = value;
				this.OnPropertyChanged(nameof(this.SkillName));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Specialty), ResourceType = typeof(Strings))]
		public string SkillSpecialty
		{
			get { return this.skillSpecialty; }
			set
			{
				if (string.Equals(this.skillSpecialty, value, StringComparison.Ordinal)) return;

				this.skillSpecialty = value;
				this.OnPropertyChanged(nameof(this.SkillSpecialty));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.SkillGroup), ResourceType = typeof(Strings))]
		public string SkillGroup
		{
			get { return this.skillGroup; }
			set
			{
				if (string.Equals(this.skillGroup, value, StringComparison.Ordinal)) return;

				this.skillGroup = value;
				this.OnPropertyChanged(nameof(this.SkillGroup));
			}
		}

		[DataMember]
		public string LegendDescription
		{
			get { return this.legendDescription; }
			set
			{
				if (string.Equals(this.legendDescription, value, StringComparison.Ordinal)) return;

				this.legendDescription = value;
				this.OnPropertyChanged(nameof(this.LegendDescription));
			}
		}

		[DataMember]
		public IEnumerable<UserSkill> UserSkills
		{
			get { return this.userSkills; }
			set
			{
				// Compared with object.Equals, so a different sequence with the same items still
				// notifies. The sequence is stored as given, without being enumerated or copied.
				if (object.Equals(this.UserSkills, value)) return;

				this.userSkills = value;
				this.OnPropertyChanged(nameof(this.UserSkills));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Rating), ResourceType = typeof(Strings))]
		[Required]
		public float Rating
		{
			get { return this.rating; }
			set
			{
				// Exact float check with no range enforced. NaN counts as a change on every
				// assignment.
				if (this.rating == value) return;

				this.rating = value;
				this.OnPropertyChanged(nameof(this.Rating));
			}
		}

		[DataMember]
		public int? EditedBy
		{
			get { return this.editedBy; }
			set
			{
				// Nullable.Equals treats two nulls as equal and null against 0 as different. So
				// clearing a set editor notifies once, and clearing it again does not.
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
				// Ticks-only comparison: a timestamp that differs only in Kind is taken as
				// unchanged.
				if (DateTime.Equals(this.editedTimestamp, value)) return;

				this.editedTimestamp = value;
				this.OnPropertyChanged(nameof(this.EditedTimestamp));
			}
		}

	}
}
