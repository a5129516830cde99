/*
 * Holds one row of a schedule report as a serializable model derived from DataValidatingModel.
 * Each setter compares the new value with the stored one and calls OnPropertyChanged only when
 * they differ, so assigning the same value again raises nothing. Resources has no field of its
 * own: it is computed from ScheduleUser, ScheduleUserProfile and ScheduleSkills, and each of those
 * three setters also announces Resources. The three *Internal list properties carry no DataMember
 * and stay out of the data contract. The string members ProjectOwners, Approvers and
 * ScheduleSkills are serialized with the item. Display attributes take every caption from the
 * Strings resources.
 */
#pragma warning disable 1591 // warning CS1591: Missing XML comment for publicly visible type or member

namespace Quaveno.Service.Shared.ResourcePlanning
{
	using Ralronix.Domain.Common;
	using Quaveno.Service.Shared.Abstract;
	using Quaveno.Service.Shared.Configuration;
	using GalraTec;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Diagnostics;
	using System.Runtime.Serialization;
	using System.Security.Principal;

	/// <summary>
	/// Under DataContract only members marked DataMember are serialized, so a copy built from
	/// serialized data keeps the strings but not the Internal lists.
	/// </summary>
	[DataContract]
	public class ScheduleReportItem : DataValidatingModel
	{
		/// <summary>
		/// Backing fields are hidden from the debugger's variable view, so inspection shows the
		/// properties instead. Within this class each field is written only through its property
		/// setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime startTimestamp;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string projectGroup;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string project;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string country;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dimension1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dimension2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dimension3;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dimension4;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string dimension5;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string resourcePool;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string scheduleUser;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string scheduleUserProfile;

		/// <summary>
		/// Holds Skill objects, kept apart from the scheduleSkills text. Nothing in this class
		/// turns one into the other, so each must be set on its own.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IList<Skill> scheduleSkillsInternal;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IList<AssociatedItem> projectOwners;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private IList<ResourcePoolApprovers> approvers;

		/// <summary>
		/// Text form of the owners, held separately from the projectOwners list. Setting either one
		/// leaves the other as it was.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string projectOwnersString;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string approversString;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string scheduleSkills;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pointOfInterestGroup;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string pointOfInterest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int flexibilityWeeks;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float distance;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private float percentage;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string scheduleStatus;

		[DataMember]
		[Display(Name = nameof(Strings.Timestamp), ResourceType = typeof(Strings))]
		public DateTime StartTimestamp
		{
			get { return this.startTimestamp; }
			set
			{
				// DateTime.Equals compares ticks only and ignores Kind. So a value with the same
				// ticks but a different Kind counts as unchanged and raises no notification.
				if (DateTime.Equals(this.startTimestamp, value)) return;

				this.startTimestamp = value;
				this.OnPropertyChanged(nameof(this.StartTimestamp));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.ProjectGroup), ResourceType = typeof(Strings))]
		public string ProjectGroup
		{
			get { return this.projectGroup; }
			set
			{
				// Ordinal comparison is case-sensitive: changing "Alpha" to "alpha" notifies. Null
				// to null does not notify, but null to an empty string counts as a change. The
				// other string setters follow the same rule.
				if (string.Equals(this.projectGroup, value, StringComparison.Ordinal)) return;

				this.projectGroup = value;
				this.OnPropertyChanged(nameof(this.ProjectGroup));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Project), ResourceType = typeof(Strings))]
		public string Project
		{
			get { return this.project; }
			set
			{
				if (string.Equals(this.project, value, StringComparison.Ordinal)) return;

				this.project = value;
				this.OnPropertyChanged(nameof(this.Project));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Country), ResourceType = typeof(Strings))]
		public string Country
		{
			get { return this.country; }
			set
			{
				if (string.Equals(this.country, value, StringComparison.Ordinal)) return;

				this.country = value;
				this.OnPropertyChanged(nameof(this.Country));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Dimension1), ResourceType = typeof(Strings))]
		public string Dimension1
		{
			get { return this.dimension1; }
			set
			{
				if (string.Equals(this.dimension1, value, StringComparison.Ordinal)) return;

				this.dimension1 = value;
				this.OnPropertyChanged(nameof(this.Dimension1));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Dimension2), ResourceType = typeof(Strings))]
		public string Dimension2
		{
			get { return this.dimension2; }
			set
			{
				if (string.Equals(this.dimension2, value, StringComparison.Ordinal)) return;

				this.dimension2 = value;
				this.OnPropertyChanged(nameof(this.Dimension2));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Dimension3), ResourceType = typeof(Strings))]
		public string Dimension3
		{
			get { return this.dimension3; }
			set
			{
				if (string.Equals(this.dimension3, value, StringComparison.Ordinal)) return;

				this.dimension3 = value;
				this.OnPropertyChanged(nameof(this.Dimension3));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Dimension4), ResourceType = typeof(Strings))]
		public string Dimension4
		{
			get { return this.dimension4; }
			set
			{
				if (string.Equals(this.dimension4, value, StringComparison.Ordinal)) return;

				this.dimension4 = value;
				this.OnPropertyChanged(nameof(this.Dimension4));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Dimension5), ResourceType = typeof(Strings))]
		public string Dimension5
		{
			get { return this.dimension5; }
			set
			{
				if (string.Equals(this.dimension5, value, StringComparison.Ordinal)) return;

				this.dimension5 = value;
				this.OnPropertyChanged(nameof(this.Dimension5));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.ResourcePool), ResourceType = typeof(Strings))]
		public string ResourcePool
		{
			get { return this.resourcePool; }
			set
			{
				if (string.Equals(this.resourcePool, value, StringComparison.Ordinal)) return;

				this.resourcePool = value;
				this.OnPropertyChanged(nameof(this.ResourcePool));
			}
		}

		/// <summary>
		/// Summary of who or what fills the slot, recomputed from three other properties on every
		/// read.
		/// </summary>
		[DataMember]
		[Display(Name = nameof(Strings.Resource), ResourceType = typeof(Strings))]
		public string Resources
		{
			get
			{
				string result = string.Empty;

				// Precedence is user, then profile, then skills. IsNullOrEmpty makes an empty
				// string fall through like null. Example: ScheduleUser "" and ScheduleUserProfile
				// "Night" give Strings.UserProfile followed by " » Night".
				if (!string.IsNullOrEmpty(this.ScheduleUser))
				{
					result = this.ScheduleUser;
				}
				else if (!string.IsNullOrEmpty(this.ScheduleUserProfile))
				{
					result = Strings.UserProfile + " » " + this.ScheduleUserProfile;
				}
				else if (!string.IsNullOrEmpty(this.ScheduleSkills))
				{
					result = this.ScheduleSkills;
				}

				// If all three sources are null or empty, the result is string.Empty, never null.
				return result;
			}

			// Derived from the other members; an incoming value is ignored.
			private set { }
		}

		[DataMember]
		[Display(Name = nameof(Strings.ResourceName), ResourceType = typeof(Strings))]
		public string ScheduleUser
		{
			get { return this.scheduleUser; }
			set
			{
				if (string.Equals(this.scheduleUser, value, StringComparison.Ordinal)) return;

				this.scheduleUser = value;
				// Resources has no working setter to raise its own notification, so every source
				// its getter reads announces it here. The ScheduleUserProfile and ScheduleSkills
				// setters do the same.
				this.OnPropertyChanged(nameof(this.Resources));
				this.OnPropertyChanged(nameof(this.ScheduleUser));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.ResourceProfile), ResourceType = typeof(Strings))]
		public string ScheduleUserProfile
		{
			get { return this.scheduleUserProfile; }
			set
			{
				if (string.Equals(this.scheduleUserProfile, value, StringComparison.Ordinal)) return;

				this.scheduleUserProfile = value;
				this.OnPropertyChanged(nameof(this.Resources));
				this.OnPropertyChanged(nameof(this.ScheduleUserProfile));
			}
		}


		/// <summary>
		/// Not a data member, so after deserialization it is left at its default of null until
		/// something assigns it again.
		/// </summary>
		public IList<Skill> ScheduleSkillsInternal
		{
			get { return this.scheduleSkillsInternal; }
			set
			{
				// object.Equals defers to the list's own Equals, which for List<T> is reference
				// identity. A new list with the same skills still notifies, while adding to the
				// current list notifies nothing.
				if (object.Equals(this.ScheduleSkillsInternal, value)) return;

				this.scheduleSkillsInternal = value;
				this.OnPropertyChanged(nameof(this.ScheduleSkillsInternal));
			}
		}

		public IList<AssociatedItem> ProjectOwnersInternal
		{
			get { return this.projectOwners; }
			set
			{
				if (object.Equals(this.ProjectOwnersInternal, value)) return;

				this.projectOwners = value;
				this.OnPropertyChanged(nameof(this.ProjectOwnersInternal));
			}
		}

		public IList<ResourcePoolApprovers> ApproversInternal
		{
			get { return this.approvers; }
			set
			{
				if (object.Equals(this.ApproversInternal, value)) return;

				this.approvers = value;
				this.OnPropertyChanged(nameof(this.ApproversInternal));
			}
		}


		/// <summary>
		/// This text is set independently of ProjectOwnersInternal. Assigning the list does not
		/// refresh it.
		/// </summary>
		[DataMember]
		[Display(Name = nameof(Strings.ProjectOwners), ResourceType = typeof(Strings))]
		public string ProjectOwners
		{
			get { return this.projectOwnersString; }
			set
			{
				if (string.Equals(this.projectOwnersString, value, StringComparison.Ordinal)) return;

				this.projectOwnersString = value;
				this.OnPropertyChanged(nameof(this.ProjectOwners));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Approvers), ResourceType = typeof(Strings))]
		public string Approvers
		{
			get { return this.approversString; }
			set
			{
				if (string.Equals(this.approversString, value, StringComparison.Ordinal)) return;

				this.approversString = value;
				this.OnPropertyChanged(nameof(this.Approvers));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.ResourceSkills), ResourceType = typeof(Strings))]
		public string ScheduleSkills
		{
			get { return this.scheduleSkills; }
			set
			{
				if (string.Equals(this.scheduleSkills, value, StringComparison.Ordinal)) return;

				this.scheduleSkills = value;
				this.OnPropertyChanged(nameof(this.Resources));
				this.OnPropertyChanged(nameof(this.ScheduleSkills));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.LocationGroup), ResourceType = typeof(Strings))]
		public string PointOfInterestGroup
		{
			get { return this.pointOfInterestGroup; }
			set
			{
				if (string.Equals(this.pointOfInterestGroup, value, StringComparison.Ordinal)) return;

				this.pointOfInterestGroup = value;
				this.OnPropertyChanged(nameof(this.PointOfInterestGroup));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Location), ResourceType = typeof(Strings))]
		public string PointOfInterest
		{
			get { return this.pointOfInterest; }
			set
			{
				if (string.Equals(this.pointOfInterest, value, StringComparison.Ordinal)) return;

				this.pointOfInterest = value;
				this.OnPropertyChanged(nameof(this.PointOfInterest));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.FlexibilityWeeks), ResourceType = typeof(Strings))]
		public int FlexibilityWeeks
		{
			get { return this.flexibilityWeeks; }
			set
			{
				// Any int is stored, including zero and negatives; no range is enforced here.
				if (this.flexibilityWeeks == value) return;

				this.flexibilityWeeks = value;
				this.OnPropertyChanged(nameof(this.FlexibilityWeeks));
			}
		}



		[DataMember]
		[Display(Name = nameof(Strings.Distance), ResourceType = typeof(Strings))]
		public float Distance
		{
			get { return this.distance; }
			set
			{
				// Exact float comparison. NaN never equals itself, so assigning NaN notifies every
				// time, even when the field already holds NaN.
				if (this.distance == value) return;

				this.distance = value;
				this.OnPropertyChanged(nameof(this.Distance));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.WeeklyPercentage), ResourceType = typeof(Strings))]
		public float Percentage
		{
			get { return this.percentage; }
			set
			{
				// Same exact comparison as Distance. The setter stores whatever scale the caller
				// supplies and does not clamp it.
				if (this.percentage == value) return;

				this.percentage = value;
				this.OnPropertyChanged(nameof(this.Percentage));
			}
		}

		[DataMember]
		[Display(Name = nameof(Strings.Status), ResourceType = typeof(Strings))]
		public string ScheduleStatus
		{
			get { return this.scheduleStatus; }
			set
			{
				// Plain text, not the ScheduleStatus class from this namespace, so no status
				// object travels with a report row.
				if (string.Equals(this.scheduleStatus, value, StringComparison.Ordinal)) return;

				this.scheduleStatus = value;
				this.OnPropertyChanged(nameof(this.ScheduleStatus));
			}
		}
	}
}
