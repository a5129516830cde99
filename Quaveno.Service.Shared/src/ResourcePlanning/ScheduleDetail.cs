/*
 * Holds the editable form of one schedule entry, using IDs for project, user, user profile and
 * point of interest, plus skills, statuses and last-edit data, together with validation attributes
 * for the editor. Each setter stores a value and raises OnPropertyChanged only when it differs
 * from the current one. A new instance starts on the current week through the StartOfWeek
 * extension and has empty skill, status and user-skill lists. CompareTo reports whether two saved
 * details carry the same core assignment and the same skill requirements, returning 1 for a match
 * and 0 otherwise.
 */
namespace Quaveno.Service.Shared.ResourcePlanning
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;

    using Common;

    using Ralronix.Domain.Common;
    using Ralronix.Domain.Interface;

    using GalraTec;
    using Quaveno.Service.Shared.Common;
    using Quaveno.Service.Shared.Extensions;
    using Quaveno.Service.Shared.PerformanceManagement;

    using Strings = GalraTec.Strings;

    /// <summary>
    /// <see cref="DataValidatingModel" />
    /// </summary>
    [DataContract]
    public class ScheduleDetail : DataValidatingModel, IComparable<ScheduleDetail>
    {
        private int id;
        private int projectID;
        private string projectName;
        private int? userID;
        private string userName;
        private int? userProfileID;
        private string userProfileName;
        private int? pointOfInterestID;
        private string comment;
        private float percentage;
        /// <summary>
        /// This default is computed at construction from the local clock through the StartOfWeek
        /// extension with Sunday, so two instances created on either side of a week boundary get
        /// different defaults.
        /// </summary>
        private DateTime startTimestamp = DateTime.Now.StartOfWeek(DayOfWeek.Sunday);
        private DateTime? endTimestamp;
        /// <summary>
        /// The empty defaults keep Skills non-null on a fresh instance, which CompareTo relies on
        /// when it calls ToList on both sides; assigning null to Skills would make that call throw.
        /// </summary>
        private IEnumerable<ScheduleSkill> skills = new List<ScheduleSkill>();
        private IEnumerable<ScheduleStatus> statusList = new List<ScheduleStatus>();
        private List<UserSkill> userSkills = new List<UserSkill>();
        private ScheduleStatus status;
        private int flexibilityWeeks;
        private int? editedBy;
        private string editedByName;
        private DateTime editedTimestamp;

        #region ID
        /// <summary>
        /// ID 0 is treated by CompareTo as a detail that has not yet been saved.
        /// </summary>
        [DataMember]
        [Required]
        public int ID
        {
            get => id;
            set
            {
                if (id == value)
                    return;

                id = value;
                OnPropertyChanged(nameof(ID));
            }
        }
        #endregion ID

        #region ProjectID
        /// <summary>
        /// ProjectID, Percentage and FlexibilityWeeks carry GreaterThanZero and the fields default
        /// to 0, so a freshly constructed detail fails those attributes until they are set.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Project),
            ResourceType = typeof(Strings))]
        [GreaterThanZero]
        public int ProjectID
        {
            get => projectID;
            set
            {
                if (projectID == value)
                    return;

                projectID = value;
                OnPropertyChanged(nameof(ProjectID));
            }
        }
        #endregion ProjectID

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

        #region UserID
        [DataMember]
        [Display(Name = nameof(Strings.User),
            ResourceType = typeof(Strings))]
        public int? UserID
        {
            get => userID;
            set
            {
                // object.Equals on boxed int? values: null with null is equal, and null with 5 is
                // not, so clearing an ID raises a change.
                if (Equals(UserID, value))
                    return;

                userID = value;
                OnPropertyChanged(nameof(UserID));
            }
        }
        #endregion UserID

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
                OnPropertyChanged(nameof(UserName));
            }
        }
        #endregion

        #region UserProfileID
        [DataMember]
        [Display(Name = nameof(Strings.UserProfile),
            ResourceType = typeof(Strings))]
        public int? UserProfileID
        {
            get => userProfileID;
            set
            {
                if (Equals(UserProfileID, value))
                    return;

                userProfileID = value;
                OnPropertyChanged(nameof(UserProfileID));
            }
        }
        #endregion UserProfileID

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
                OnPropertyChanged(nameof(UserProfileName));
            }
        }
        #endregion UserProfileName

        #region PointOfInterestID
        [DataMember]
        public int? PointOfInterestID
        {
            get => pointOfInterestID;
            set
            {
                if (Equals(PointOfInterestID, value))
                    return;

                pointOfInterestID = value;
                OnPropertyChanged(nameof(PointOfInterestID));
            }
        }
        #endregion PointOfInterestID

        #region Comment
        /// <summary>
        /// MaxLength is only declared here; the setter stores a string of any length, and the limit
        /// applies only where the attributes are validated.
        /// </summary>
        [DataMember]
        [Display(Name = nameof(Strings.Comment),
            ResourceType = typeof(Strings))]
        [MaxLength(250)]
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
        [GreaterThanZero]
        public float Percentage
        {
            get => percentage;
            set
            {
                // As in Schedule, NaN never compares equal under ==, so assigning NaN always
                // notifies.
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
        [Required]
        public DateTime StartTimestamp
        {
            get => startTimestamp;
            set
            {
                if (Equals(startTimestamp, value))
                    return;

                startTimestamp = value;
                OnPropertyChanged(nameof(StartTimestamp));
            }
        }
        #endregion StartTimestamp

        #region EndTimestamp
        [DataMember]
        [Display(Name = nameof(Strings.EndTimestamp),
            ResourceType = typeof(Strings))]
        public DateTime? EndTimestamp
        {
            get => endTimestamp;
            set
            {
                if (Equals(EndTimestamp, value))
                    return;

                endTimestamp = value;
                OnPropertyChanged(nameof(EndTimestamp));
            }
        }
        #endregion EndTimestamp

        #region Skills
        [DataMember]
        [Display(Name = nameof(Strings.Skills),
            ResourceType = typeof(Strings))]
        public IEnumerable<ScheduleSkill> Skills
        {
            get => skills;
            set
            {
                // IEnumerable assignments are compared with the runtime type's Equals, which for
                // List<T> is reference identity; a rebuilt list with the same skills still
                // replaces the field and notifies.
                if (Equals(Skills, value))
                    return;

                skills = value;
                OnPropertyChanged(nameof(Skills));
            }
        }
        #endregion Skills

        #region StatusList
        [DataMember]
        [Display(Name = nameof(Strings.Status),
            ResourceType = typeof(Strings))]
        public IEnumerable<ScheduleStatus> StatusList
        {
            get => statusList;
            set
            {
                if (Equals(StatusList, value))
                    return;

                statusList = value;
                OnPropertyChanged(nameof(StatusList));
            }
        }
        #endregion StatusList

        #region UserSkills
        [DataMember]
        public List<UserSkill> UserSkills
        {
            get => userSkills;
            set
            {
                // UserSkills is transported but is not part of the CompareTo match.
                if (Equals(UserSkills, value))
                    return;

                userSkills = value;
                OnPropertyChanged(nameof(UserSkills));
            }
        }
        #endregion UserSkills

        #region Status
        [DataMember]
        [Display(Name = nameof(Strings.Status),
            ResourceType = typeof(Strings))]
        public ScheduleStatus Status
        {
            get => status;
            set
            {
                if (Equals(status, value))
                    return;

                status = value;
                OnPropertyChanged(nameof(Status));
            }
        }
        #endregion Status

        #region FlexibilityWeeks
        [DataMember]
        [Display(Name = nameof(Strings.FlexibilityWeeks),
            ResourceType = typeof(Strings))]
        [GreaterThanZero]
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

        #region EditedBy
        [DataMember]
        public int? EditedBy
        {
            get => editedBy;
            set
            {
                // Lifted == on int?: two nulls are equal, and null against a value is not, so
                // clearing EditedBy notifies.
                if (EditedBy == value)
                    return;

                editedBy = value;
                OnPropertyChanged(nameof(EditedBy));
            }
        }
        #endregion EditedBy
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
                if (Equals(editedTimestamp, value))
                    return;

                editedTimestamp = value;
                OnPropertyChanged(nameof(EditedTimestamp));
            }
        }
        #endregion EditedTimestamp
        #region CompareTo

        /// <summary>
        /// Compare existing schedule details for equality.
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>1 for equals, 0 for different</returns>
        public int CompareTo(ScheduleDetail other)
        {
            // Cannot compare unsaved schedule
            if (ID == 0)
            {
                // Returns 0 without reading other at all, so an unsaved detail never matches, not
                // even an identical unsaved one, and a null other does not throw on this path.
                return Convert.ToInt32(false);
            }

            // From here on, other is dereferenced, so a null other throws NullReferenceException
            // when ID is non-zero. other.ID, Comment, EndTimestamp, Status, StatusList,
            // FlexibilityWeeks, UserSkills and the edit fields are not compared.
            var result = ProjectID.Equals(other.ProjectID);
            result = result && UserID.Equals(other.UserID);
            // Nullable<int>.Equals treats two nulls as equal, so two details that both lack a user
            // profile still match on this field.
            result = result && UserProfileID.Equals(other.UserProfileID);
            // float.Equals, unlike ==, treats NaN as equal to NaN, so two NaN percentages pass
            // this check.
            result = result && Percentage.Equals(other.Percentage);
            // DateTime.Equals compares ticks only, so equal times with different Kind values still
            // match.
            result = result && StartTimestamp.Equals(other.StartTimestamp);
            result = result && PointOfInterestID.Equals(other.PointOfInterestID);

            // True when every skill of this detail has a partner in other with the same SkillID,
            // SkillLevelID and Priority; an empty Skills list passes trivially.
            var isSkillExists = !Skills.ToList().Exists(s => !other.Skills.Any(os => os.SkillID == s.SkillID
                                                                                     && os.SkillLevelID == s.SkillLevelID
                                                                                     && os.Priority == s.Priority));

            // Running the check in the reverse direction makes the two lists match as sets,
            // regardless of order or duplicate count. For example, skills [A, A] against [A] pass
            // both checks, while [A, B] against [A] fail here because B has no partner.
            var isOtherExists = !other.Skills.ToList().Exists(os => !Skills.Any(s => os.SkillID == s.SkillID
                                                                                     && os.SkillLevelID == s.SkillLevelID
                                                                                     && os.Priority == s.Priority));

            // Both skill scans run even when result is already false, because they are computed
            // before being combined.
            result = result && isSkillExists && isOtherExists;

            // Convert.ToInt32 turns true into 1 and false into 0, so no negative value is ever
            // returned. Unlike the usual IComparable convention where 0 means equal, here 1 means
            // a match and 0 means a difference, and callers must read the result that way rather
            // than as an order.
            return Convert.ToInt32(result);
        }
        #endregion CompareTo
    }
}
