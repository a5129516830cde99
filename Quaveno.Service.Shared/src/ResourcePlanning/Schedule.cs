/*
 * Holds one schedule row for display and data-contract transport: project, resource, weekly
 * percentage, start, status, approvers and last-edit details. Each property is backed by a private
 * field, and its setter returns early when the new value equals the stored one, so
 * OnPropertyChanged fires only on a real change. Resources is computed from UserName,
 * UserProfileName and ScheduleSkills, so the setters of those three also raise a change for
 * Resources. Only members marked DataMember take part in data-contract serialization;
 * ScheduleSkillsInternal, CanDoAction and CanApprove are not marked and so are not serialized.
 */
namespace Quaveno.Service.Shared.ResourcePlanning
{
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using Quaveno.Service.Shared.Configuration;
    using Ralronix.Domain.Common;
    using GalraTec;
    using System.ComponentModel.DataAnnotations;
    using System;

    /// <summary>
    /// <see cref="DataValidatingModel"/>
    /// </summary>
    [DataContract]
    public class Schedule : DataValidatingModel
    {
        private int id;
        private string projectGroup;
        private string projectName;
        private string userName;
        private string userProfileName;
        private string pointOfInterestName;
        private string comment;
        private float percentage;
        private DateTime startTimestamp;
        private string startShortDate;
        private ScheduleStatus status;
        private int flexibilityWeeks;
        /// <summary>
        /// The Skill list and the scheduleSkills string are separate state: neither setter updates
        /// the other, so a caller that changes one must set the other itself if both are to agree.
        /// </summary>
        private IList<Skill> scheduleSkillsInternal;
        private string scheduleSkills;
        private string resourcePoolName;
        private IEnumerable<ResourcePoolApprovers> approvers;
        private bool canDoAction;
        private bool canApprove;
        private string editedByName;
        private DateTime editedTimestamp;

        #region ID
        [DataMember]
        public int ID
        {
            get => id;
            set
            {
                // Returning before the assignment means that assigning the current value raises no
                // change event; every setter in this class follows the same
                // guard-then-assign-then-notify order.
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        #endregion ID

        #region ProjectGroup
        [DataMember]
        [Display(Name = nameof(Strings.ProjectGroup),
            ResourceType = typeof(Strings))]
        public string ProjectGroup
        {
            get => projectGroup;
            set
            {
                // The ordinal comparison is case-sensitive, so changing "Alpha" to "alpha" stores
                // the value and notifies. Two nulls count as equal, while null and "" differ and
                // do trigger a change.
                if (string.Equals(
                    projectGroup,
                    value,
                    StringComparison.Ordinal))
                    return;

                projectGroup = value;
                OnPropertyChanged(nameof(ProjectGroup));
            }
        }
        #endregion ProjectGroup

        #region ProjectName
        [DataMember]
        [Display(Name = nameof(Strings.Project),
            ResourceType = typeof(Strings))]
        public string ProjectName
        {
            get => projectName;
            set
            {
                if (string.Equals(
                    projectName,
                    value,
                    StringComparison.Ordinal))
                    return;

                projectName = value;
                OnPropertyChanged(nameof(ProjectName));
            }
        }
        #endregion ProjectName

        #region UserName
        [DataMember]
        [Display(Name = nameof(Strings.User),
            ResourceType = typeof(Strings))]
        public string UserName
        {
            get => userName;
            set
            {
                if (string.Equals(
                    userName,
                    value,
                    StringComparison.Ordinal))
                    return;

                userName = value;
                // Resources is raised together with UserName because it reads UserName first;
                // without this, anything bound to Resources would keep showing the old text.
                OnPropertyChanged(nameof(Resources));
                OnPropertyChanged(nameof(UserName));
            }
        }
        #endregion UserName

        #region UserProfileName
        [DataMember]
        [Display(Name = nameof(Strings.UserProfile),
            ResourceType = typeof(Strings))]
        public string UserProfileName
        {
            get => userProfileName;
            set
            {
                if (string.Equals(
                    userProfileName,
                    value,
                    StringComparison.Ordinal))
                    return;

                userProfileName = value;
                // The Resources event fires even when UserName is non-empty and this value
                // therefore cannot change the computed text; a redundant notification is harmless.
                OnPropertyChanged(nameof(Resources));
                OnPropertyChanged(nameof(UserProfileName));
            }
        }
        #endregion UserProfileName

        #region PointOfInterestName
        [DataMember]
        public string PointOfInterestName
        {
            get => pointOfInterestName;
            set
            {
                if (string.Equals(
                    pointOfInterestName,
                    value,
                    StringComparison.Ordinal))
                    return;

                pointOfInterestName = value;
                OnPropertyChanged(nameof(PointOfInterestName));
            }
        }
        #endregion PointOfInterestName

        #region Comment
        [DataMember]
        [Display(Name = nameof(Strings.Comment),
            ResourceType = typeof(Strings))]
        public string Comment
        {
            get => comment;
            set
            {
                if (string.Equals(
                    comment,
                    value,
                    StringComparison.Ordinal))
                    return;

                comment = value;
                OnPropertyChanged(nameof(Comment));
            }
        }
        #endregion Comment

        #region Percentage
        [DataMember]
        [Display(Name = nameof(Strings.WeeklyPercentage),
            ResourceType = typeof(Strings))]
        public float Percentage
        {
            get => percentage;
            set
            {
                // Float == is false when either side is NaN, so assigning NaN raises a change
                // event every time, even if NaN is already stored.
                if (percentage == value)
                    return;

                percentage = value;
                OnPropertyChanged(nameof(Percentage));
            }
        }
        #endregion Percentage

        #region StartTimestamp
        [DataMember]
        [Display(Name = nameof(Strings.Week),
            ResourceType = typeof(Strings))]
        public DateTime StartTimestamp
        {
            get => startTimestamp;
            set
            {
                // object.Equals on DateTime compares ticks only and ignores Kind. A value with the
                // same ticks but a different Kind is therefore treated as unchanged and not
                // stored, and the old Kind remains.
                if (Equals(startTimestamp, value))
                    return;

                startTimestamp = value;
                OnPropertyChanged(nameof(StartTimestamp));
            }
        }
        #endregion StartTimestamp

        #region StartShortDate
        [DataMember]
        [Display(Name = nameof(Strings.StartDate),
            ResourceType = typeof(Strings))]
        public string StartShortDate
        {
            get => startShortDate;
            set
            {
                if (string.Equals(
                    startShortDate,
                    value,
                    StringComparison.Ordinal))
                    return;

                startShortDate = value;
                OnPropertyChanged(nameof(StartShortDate));
            }
        }
        #endregion StartShortDate

        #region Status
        [DataMember]
        [Display(Name = nameof(Strings.Status),
            ResourceType = typeof(Strings))]
        public ScheduleStatus Status
        {
            get => status;
            set
            {
                if (Equals(
                    status,
                    value))
                    return;

                status = value;
                OnPropertyChanged(nameof(Status));
            }
        }
        #endregion Status

        #region Resources
        /// <summary>
        /// Resources has no backing field: every read recomputes it, and it is still marked
        /// DataMember, so the computed text is written out on serialization.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Resource),
            ResourceType = typeof(Strings))]
        public string Resources
        {
            get
            {
                // Precedence is UserName, then the localized UserProfile label plus " » " plus
                // UserProfileName, then ScheduleSkills. For example, with UserName "",
                // UserProfileName "Dev" and ScheduleSkills "C#", the result is the UserProfile
                // label, " » " and "Dev". IsNullOrEmpty treats "" as absent, and the result is the
                // empty string when all three are null or empty.
                string resources = string.Empty;

                if (!string.IsNullOrEmpty(UserName))
                    resources = UserName;
                else if (!string.IsNullOrEmpty(UserProfileName))
                    resources = Strings.UserProfile + " » " + UserProfileName;
                else if (!string.IsNullOrEmpty(ScheduleSkills))
                    resources = ScheduleSkills;

                return resources;
            }
            // The empty private setter gives the serializer a setter to call but discards whatever
            // it assigns, so a deserialized Resources value is dropped and the getter keeps
            // recomputing from the three source properties.
            private set { }
        }
        #endregion Resources

        #region FlexibilityWeeks
        [DataMember]
        [Display(Name = nameof(Strings.FlexibilityWeeks),
            ResourceType = typeof(Strings))]
        public int FlexibilityWeeks
        {
            get => flexibilityWeeks;
            set
            {
                if (flexibilityWeeks == value)
                    return;

                flexibilityWeeks = value;
                OnPropertyChanged(nameof(FlexibilityWeeks));
            }
        }
        #endregion FlexibilityWeeks

        #region ScheduleSkillsInternal
        /// <summary>
        /// Gets or sets the schedule skills.
        /// </summary>
        /// <value>
        /// The schedule skills.
        /// </value>
        public IList<Skill> ScheduleSkillsInternal
        {
            get => this.scheduleSkillsInternal;
            set
            {
                // For a list, object.Equals uses the list type's own Equals; for List<T> that is
                // reference identity, so assigning a different list that holds the same items
                // still replaces the field and notifies.
                if (Equals(ScheduleSkillsInternal, value))
                    return;
                this.scheduleSkillsInternal = value;
                OnPropertyChanged(nameof(ScheduleSkillsInternal));
            }
        }
        #endregion ScheduleSkillsInternal
        #region ScheduleSkills
        [DataMember]
        [Display(Name = nameof(Strings.ResourceSkills),
            ResourceType = typeof(Strings))]
        public string ScheduleSkills
        {
            get => scheduleSkills;
            set
            {
                if (string.Equals(
                    scheduleSkills,
                    value,
                    StringComparison.Ordinal))
                    return;

                scheduleSkills = value;
                // ScheduleSkills is the last fallback for Resources, which is why it also raises a
                // Resources change.
                OnPropertyChanged(nameof(Resources));
                OnPropertyChanged(nameof(ScheduleSkills));
            }
        }
        #endregion ScheduleSkills

        #region ResourcePoolName
        [DataMember]
        [Display(Name = nameof(Strings.ResourcePool),
            ResourceType = typeof(Strings))]
        public string ResourcePoolName
        {
            get => resourcePoolName;
            set
            {
                if (string.Equals(
                    resourcePoolName,
                    value,
                    StringComparison.Ordinal))
                    return;

                resourcePoolName = value;
                OnPropertyChanged(nameof(ResourcePoolName));
            }
        }
        #endregion ResourcePoolName

        #region Approvers
        [DataMember]
        [Display(Name = nameof(Strings.Approvers),
            ResourceType = typeof(Strings))]
        public IEnumerable<ResourcePoolApprovers> Approvers
        {
            get => approvers;
            set
            {
                // As with the skill list, a new sequence with the same approvers is a different
                // object under a reference Equals, so it replaces the field and raises a change.
                if (Equals(
                    Approvers,
                    value))
                    return;

                approvers = value;
                OnPropertyChanged(nameof(Approvers));
            }
        }
        #endregion Approvers

        #region CanDoAction
        /// <summary>
        /// Not marked DataMember, so this flag is not serialized; a deserialized instance holds the
        /// default false until it is set locally. CanApprove below behaves the same way.
        /// </summary>
        public bool CanDoAction
        {
            get => canDoAction;
            set
            {
                if (canDoAction == value)
                    return;

                canDoAction = value;
                OnPropertyChanged(nameof(CanDoAction));
            }
        }
        #endregion CanDoAction
        #region CanApprove
        public bool CanApprove
        {
            get => canApprove;
            set
            {
                if (canApprove == value)
                    return;

                canApprove = value;
                OnPropertyChanged(nameof(CanApprove));
            }
        }
        #endregion CanApprove

        #region EditedByName
        [DataMember]
        public string EditedByName
        {
            get => editedByName;
            set
            {
                if (string.Equals(
                    editedByName,
                    value,
                    StringComparison.Ordinal))
                    return;

                editedByName = value;
                OnPropertyChanged(nameof(EditedByName));
            }
        }
        #endregion EditedByName
        #region EditedTimestamp
        [DataMember]
        public DateTime EditedTimestamp
        {
            get => editedTimestamp;
            set
            {
                // The same tick-only comparison as StartTimestamp applies here: a change only in
                // Kind is ignored.
                if (Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion EditedTimestamp

    }
}
