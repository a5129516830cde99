/*
 * Links a course to a skill with a Factor, a legend name and description, the editor's id, name
 * and timestamp, and the names of the skill's group, specialty and skill. Every property is a data
 * member written in the declared Order. Each setter returns early on an unchanged value and
 * otherwise stores it and calls OnPropertyChanged with the property's own name. The Display
 * attributes take their labels from the Strings resource type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Ralronix.Domain.Common;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
	[DataContract]
	public class CourseSkill : DataValidatingModel
	{
		private int id;
		private int courseId;
		private int skillId;
		private float factor;
		private string legendName;
		private string legendDescription;
		private int editedBy;
		private string editedByName;
		private DateTime editedTimestamp;
		private string skillGroupName;
		private string skillSpecialtyName;
		private string skillName;

		[DataMember(Order = 1)]
		public int ID
		{
			get => id;
			set
			{
				if (id == value) return;
				id = value;
				OnPropertyChanged("ID");
			}
		}

		[DataMember(Order = 2)]
		public int CourseID
		{
			get => courseId;
			set
			{
				if (courseId == value) return;
				courseId = value;
				OnPropertyChanged("CourseID");
			}
		}

		[DataMember(Order = 3)]
		public int SkillId
		{
			get => skillId;
			set
			{
				if (skillId == value) return;
				skillId = value;
				OnPropertyChanged("SkillId");
			}
		}

		/// <summary>
		/// IsRequired makes deserialization fail when Factor is absent. nameof(Factor) yields
		/// "Factor", which is the key looked up as the label in Strings.
		/// </summary>
		[DataMember(IsRequired = true, Order = 4)]
		[Display(Name = nameof(Factor), ResourceType = typeof(Strings))]
		public float Factor
		{
			get => factor;
			set
			{
				// Plain float equality: NaN never equals NaN, so setting NaN always notifies,
				// while setting the same number twice is skipped.
				if (factor == value) return;
				factor = value;
				OnPropertyChanged("Factor");
			}
		}

		[DataMember(Order = 5)]
		[Display(Name = nameof(Strings.SkillLegend), ResourceType = typeof(Strings))]
		public string LegendName
		{
			get => legendName;
			set
			{
				// Ordinal comparison, so a change only in letter case still notifies.
				if (string.Equals(legendName, value, StringComparison.Ordinal)) return;
				legendName = value;
				OnPropertyChanged("LegendName");
			}
		}

		[DataMember(Order = 6)]
		[Display(Name = nameof(Strings.Description), ResourceType = typeof(Strings))]
		public string LegendDescription
		{
			get => legendDescription;
			set
			{
				if (string.Equals(legendDescription, value, StringComparison.Ordinal)) return;
				legendDescription = value;
				OnPropertyChanged("LegendDescription");
			}
		}

		[DataMember(Order = 7)]
		public int EditedBy
		{
			get => editedBy;
			set
			{
				if (editedBy == value) return;
				editedBy = value;
				OnPropertyChanged("EditedBy");
			}
		}

		[DataMember(Order = 8)]
		[Display(Name = nameof(Strings.EditedBy), ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get => editedByName;
			set
			{
				if (string.Equals(editedByName, value, StringComparison.Ordinal)) return;
				editedByName = value;
				OnPropertyChanged("EditedByName");
			}
		}

		[DataMember(Order = 9)]
		[Display(Name = nameof(Strings.EditedTimestamp), ResourceType = typeof(Strings))]
		public DateTime EditedTimestamp
		{
			get => editedTimestamp;
			set
			{
				// DateTime.Equals compares ticks only, so two values that differ just in Kind
				// count as equal and do not notify.
				if (DateTime.Equals(editedTimestamp, value)) return;
				editedTimestamp = value;
				OnPropertyChanged("EditedTimestamp");
			}
		}

		/// <summary>
		/// Nothing here ties these three names to SkillId. They are stored as given, so a view can
		/// label the skill without resolving the id.
		/// </summary>
		[DataMember(Order = 10)]
		[Display(Name = nameof(Strings.SkillGroup), ResourceType = typeof(Strings))]
		public string SkillGroupName
		{
			get => skillGroupName;
			set
			{
				if (string.Equals(skillGroupName, value, StringComparison.Ordinal)) return;
				skillGroupName = value;
				OnPropertyChanged("SkillGroupName");
			}
		}

		[DataMember(Order = 11)]
		[Display(Name = nameof(Strings.Specialty), ResourceType = typeof(Strings))]
		public string SkillSpecialtyName
		{
			get => skillSpecialtyName;
			set
			{
				if (string.Equals(skillSpecialtyName, value, StringComparison.Ordinal)) return;
				skillSpecialtyName = value;
				OnPropertyChanged("SkillSpecialtyName");
			}
		}

		[DataMember(Order = 12)]
		[Display(Name = nameof(Strings.Skill), ResourceType = typeof(Strings))]
		public string SkillName
		{
			get => skillName;
			set
			{
				if (string.Equals(skillName, value, StringComparison.Ordinal)) return;
				skillName = value;
				OnPropertyChanged("SkillName");
			}
		}
	}
}
