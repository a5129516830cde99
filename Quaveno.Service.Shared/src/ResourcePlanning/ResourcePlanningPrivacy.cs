/*
 * Marks a resource plan as public or limited to team members, numbered from 0 so the default is
 * Public.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ResourcePlanning
{
    [DataContract]
    public enum ResourcePlanningPrivacy
    {
        [EnumMember]
        [Display(Name = "Public", ResourceType = typeof(GalraTec.Strings))]
        Public = 0,
        [EnumMember]
        [Display(Name = "TeamMember", ResourceType = typeof(GalraTec.Strings))]
        TeamMembers = 1
    }
}
