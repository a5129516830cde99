/*
 * Combines a skill's profile requirements (minimum and goal rating) with a rating, percentage,
 * fulfillment and days-ago value for one row, as a data contract serialized in the Order given.
 * Members with a Display attribute take their localized label from GalraTec.Strings, and the
 * weaver adds change notification to every property.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

using Ralronix.Domain.Common;

using PropertyChanged;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [AddINotifyPropertyChangedInterface()]
    [DataContract()]
    public class SkillsProfileMatch : DataValidatingModel
    {

        [DataMember(Order = 1)]
        [Display(Name = "UserProfile", ResourceType = typeof(GalraTec.Strings))]
        public string UserProfile { get; set; }

        [DataMember(Order = 2)]
        [Display(Name = "Specialty", ResourceType = typeof(GalraTec.Strings))]
        public string Specialty { get; set; }

        [DataMember(Order = 3)]
        [Display(Name = "SkillGroup", ResourceType = typeof(GalraTec.Strings))]
        public string SkillGroup { get; set; }

        [DataMember(Order = 4)]
        [Display(Name = "Skill", ResourceType = typeof(GalraTec.Strings))]
        public string Skill { get; set; }

        /// <summary>
        /// Has no Display attribute, so this key travels with the row but gets no localized label,
        /// unlike the text columns above it.
        /// </summary>
        [DataMember(Order = 5)]
        public int IdSkill { get; set; }

        [DataMember(Order = 6)]
        [Display(Name = "Minimum", ResourceType = typeof(GalraTec.Strings))]
        public float MinimumRating { get; set; }

        [DataMember(Order = 7)]
        [Display(Name = "Goal", ResourceType = typeof(GalraTec.Strings))]
        public float GoalRating { get; set; }

        [DataMember(Order = 8)]
        [Display(Name = "SkillLegend", ResourceType = typeof(GalraTec.Strings))]
        public string SkillLegend { get; set; }

        /// <summary>
        /// The editor's numeric ID sits alongside EditedByName, and only the name carries a label.
        /// </summary>
        [DataMember(Order = 9)]
        public int EditedBy { get; set; }

        [DataMember(Order = 10)]
        [Display(Name = "EditedBy", ResourceType = typeof(GalraTec.Strings))]
        public string EditedByName { get; set; }

        /// <summary>
        /// Nullable, unlike EditedTimestamp in MyUserProfile and UserHierarchy, so an absent
        /// timestamp stays null rather than becoming DateTime.MinValue.
        /// </summary>
        [DataMember(Order = 11)]
        [Display(Name = "EditedTimestamp", ResourceType = typeof(GalraTec.Strings))]
        public DateTime? EditedTimestamp { get; set; }

        [DataMember(Order = 12)]
        [Display(Name = "Rating", ResourceType = typeof(GalraTec.Strings))]
        public float Rating { get; set; }

        [DataMember(Order = 13)]
        [Display(Name = "Percent", ResourceType = typeof(GalraTec.Strings))]
        public float SkillPercentage { get; set; }

        [DataMember(Order = 14)]
        [Display(Name = "Fulfillment", ResourceType = typeof(GalraTec.Strings))]
        public float Fulfillment { get; set; }

        /// <summary>
        /// Nullable float, so a missing value serializes as null rather than 0.
        /// </summary>
        [DataMember(Order = 15)]
        [Display(Name = "DaysAgo", ResourceType = typeof(GalraTec.Strings))]
        public float? DaysAgo { get; set; }
    }
}
