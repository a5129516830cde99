/*
 * Carries one row that places a skill under a user profile, specialty and skill group, with
 * minimum and goal ratings, a legend, edit metadata, and Rating, SkillPercentage, Fulfillment and
 * DaysAgo values, as a serializable data contract. Each setter stores a new value and passes the
 * property name to OnPropertyChanged, but returns first when the value equals the current one.
 * Strings are compared ordinally, numbers with ==, and the two nullable members with
 * Nullable.Equals. No member is marked IsRequired, so an element missing from incoming data leaves
 * that property at its default.
 */
namespace Quaveno.Service.Shared.KnowledgeDatabase
{
	using Ralronix.Domain.Common;
	using System;
	using System.ComponentModel.DataAnnotations;
	using System.Runtime.Serialization;
	using Quaveno.Service.Shared.Common;
	using GalraTec;

	#region Data Contract Declaration

	/// <summary>
	/// Order values 1 to 15 fix the sequence of elements in the serialized form; members given the
	/// same Order would be sorted alphabetically among themselves.
	/// </summary>
	[DataContract]
	public class SkillsProfileMatch : DataValidatingModel
	{
		#region declarations

		#region Fields

		private string userProfile;
		private string specialty;
		private string skillGroup;
		private string skill;
		/// <summary>
		/// IdSkill has no Display attribute, so unlike the named skill fields it has no localized
		/// label.
		/// </summary>
		private int idSkill;
		private float minimumRating;
		private float goalRating;
		private string skillLegend;
		private int editedBy;
		private string editedByName;
		/// <summary>
		/// Unlike MyUserProfile, the edit timestamp here is nullable, so "never edited" can be sent
		/// as null instead of a default date.
		/// </summary>
		private DateTime? editedTimestamp;

		/// <summary>
		/// These four values follow the edit metadata in serialization order, taking Orders 12 to
		/// 15.
		/// </summary>
		private float rating;
		private float skillPercentage;
		private float fulfillment;
		private float? daysAgo;
		#endregion Fields

		#endregion declarations.
	

		#region Properties

		[DataMember(Order = 1)]
		[Display(Name = "UserProfile", ResourceType = typeof(Strings))]
		public string UserProfile
		{
			get
			{
				return this.userProfile;
			}
			set
			{
				// Ordinal comparison: "Lead" to "lead" notifies, null over null does not.
				if (String.Equals(this.userProfile, value, StringComparison.Ordinal))
				{
					return;
				}

				this.userProfile = value;

				this.OnPropertyChanged("UserProfile");
			}
		}

		[DataMember(Order = 2)]
		[Display(Name = "Specialty", ResourceType = typeof(Strings))]
		public string Specialty
		{
			get
			{
				return this.specialty;
			}
			set
			{
				if (String.Equals(this.specialty, value, StringComparison.Ordinal))
				{
					return;
				}

				this.specialty = value;

				this.OnPropertyChanged("Specialty");
			}
		}

		[DataMember(Order = 3)]
		[Display(Name = "SkillGroup", ResourceType = typeof(Strings))]
		public string SkillGroup
		{
			get
			{
				return this.skillGroup;
			}
			set
			{
				if (String.Equals(this.skillGroup, value, StringComparison.Ordinal))
				{
					return;
				}

				this.skillGroup = value;

				this.OnPropertyChanged("SkillGroup");
			}
		}

		[DataMember(Order = 4)]
		[Display(Name = "Skill", ResourceType = typeof(Strings))]
		public string Skill
		{
			get
			{
				return this.skill;
			}
			set
			{
				if (String.Equals(this.skill, value, StringComparison.Ordinal))
				{
					return;
				}

				this.skill = value;

				this.OnPropertyChanged("Skill");
			}
		}

		/// <summary>
		/// Plain int comparison; setting 0 on a fresh instance is no change because the field
		/// already defaults to 0.
		/// </summary>
		[DataMember(Order = 5)]
		public int IdSkill
		{
			get
			{
				return this.idSkill;
			}
			set
			{
				if (this.idSkill == value)
				{
					return;
				}

				this.idSkill = value;

				this.OnPropertyChanged("IdSkill");
			}
		}

		/// <summary>
		/// The Display key "Minimum" differs from the property name; the caption comes from that
		/// Strings entry.
		/// </summary>
		[DataMember(Order = 6)]
		[Display(Name = "Minimum", ResourceType = typeof(Strings))]
		public float MinimumRating
		{
			get
			{
				return this.minimumRating;
			}
			set
			{
				// With float ==, assigning -0f over 0f is no change, while NaN never equals itself
				// and notifies on every assignment.
				if (this.minimumRating == value)
				{
					return;
				}

				this.minimumRating = value;

				this.OnPropertyChanged("MinimumRating");
			}
		}

		/// <summary>
		/// The caption key is "Goal", not "GoalRating".
		/// </summary>
		[DataMember(Order = 7)]
		[Display(Name = "Goal", ResourceType = typeof(Strings))]
		public float GoalRating
		{
			get
			{
				return this.goalRating;
			}
			set
			{
				if (this.goalRating == value)
				{
					return;
				}

				this.goalRating = value;

				this.OnPropertyChanged("GoalRating");
			}
		}

		/// <summary>
		/// SkillLegend is an independent string; nothing here builds it from the ratings.
		/// </summary>
		[DataMember(Order = 8)]
		[Display(Name = "SkillLegend", ResourceType = typeof(Strings))]
		public string SkillLegend
		{
			get
			{
				return this.skillLegend;
			}
			set
			{
				if (String.Equals(this.skillLegend, value, StringComparison.Ordinal))
				{
					return;
				}

				this.skillLegend = value;

				this.OnPropertyChanged("SkillLegend");
			}
		}

		[DataMember(Order = 9)]
		public int EditedBy
		{
			get
			{
				return this.editedBy;
			}
			set
			{
				if (this.editedBy == value)
				{
					return;
				}

				this.editedBy = value;

				this.OnPropertyChanged("EditedBy");
			}
		}

		[DataMember(Order = 10)]
		[Display(Name = "EditedBy", ResourceType = typeof(Strings))]
		public string EditedByName
		{
			get
			{
				return this.editedByName;
			}
			set
			{
				if (String.Equals(this.editedByName, value, StringComparison.Ordinal))
				{
					return;
				}

				this.editedByName = value;

				this.OnPropertyChanged("EditedByName");
			}
		}

		[DataMember(Order = 11)]
		[Display(Name = "EditedTimestamp", ResourceType = typeof(Strings))]
		public DateTime? EditedTimestamp
		{
			get
			{
				return this.editedTimestamp;
			}
			set
			{
				// Nullable.Equals treats null over null as unchanged, but null against any date,
				// or any date against null, as a change.
				if (Nullable.Equals(this.editedTimestamp, value))
				{
					return;
				}

				this.editedTimestamp = value;

				this.OnPropertyChanged("EditedTimestamp");
			}
		}

		[DataMember(Order = 12)]
		[Display(Name = "Rating", ResourceType = typeof(Strings))]
		public float Rating
		{
			get
			{
				return this.rating;
			}
			set
			{
				if (this.rating == value)
				{
					return;
				}

				this.rating = value;

				this.OnPropertyChanged("Rating");
			}
		}

		/// <summary>
		/// The caption key is "Percent"; the value is stored as given, with no range check.
		/// </summary>
		[DataMember(Order = 13)]
		[Display(Name = "Percent", ResourceType = typeof(Strings))]
		public float SkillPercentage
		{
			get
			{
				return this.skillPercentage;
			}
			set
			{
				if (this.skillPercentage == value)
				{
					return;
				}

				this.skillPercentage = value;

				this.OnPropertyChanged("SkillPercentage");
			}
		}

		/// <summary>
		/// Fulfillment is stored as supplied; this class does not compute it from Rating,
		/// MinimumRating or GoalRating.
		/// </summary>
		[DataMember(Order = 14)]
		[Display(Name = "Fulfillment", ResourceType = typeof(Strings))]
		public float Fulfillment
		{
			get
			{
				return this.fulfillment;
			}
			set
			{
				if (this.fulfillment == value)
				{
					return;
				}

				this.fulfillment = value;

				this.OnPropertyChanged("Fulfillment");
			}
		}

		[DataMember(Order = 15)]
		[Display(Name = "DaysAgo", ResourceType = typeof(Strings))]
		public float? DaysAgo
		{
			get
			{
				return this.daysAgo;
			}
			set
			{
				// Null and 0f differ here: moving DaysAgo from null to 0 notifies, because
				// Nullable.Equals only matches when both are null or both hold equal values.
				if (Nullable.Equals(this.daysAgo, value))
				{
					return;
				}

				this.daysAgo = value;

				this.OnPropertyChanged("DaysAgo");
			}
		}
		#endregion Properties
	}

	#endregion
}
