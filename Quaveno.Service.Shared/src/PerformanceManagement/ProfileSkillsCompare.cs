/*
 * Holds one profile's required skill row, with its specialty, skill group and minimum and goal
 * ratings, as a data contract whose members serialize in the Order given. The PropertyChanged
 * weaver raises change notifications for each property.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;



using Ralronix.Domain.Common;

using PropertyChanged;

namespace Quaveno.Service.Shared.PerformanceManagement
{
    [AddINotifyPropertyChangedInterface()]
    [DataContract()]
    public class ProfileSkillsCompare : DataValidatingModel
    {
        [DataMember(Order = 1)]
        public int IdUserProfile { get; set; }

        [DataMember(Order = 2)]
        public string UserProfile { get; set; }

        [DataMember(Order = 3)]
        public string Specialty { get; set; }

        [DataMember(Order = 4)]
        public string SkillGroup { get; set; }

        [DataMember(Order = 5)]
        public string Skill { get; set; }

        [DataMember(Order = 6)]
        public float MinimumRating { get; set; }

        [DataMember(Order = 7)]
        public float GoalRating { get; set; }
    }
}
