/*
 * Course visibility is Public (0) or TeamMembers (1), each shown through a resource key in
 * Strings.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Elearning
{
    public enum CoursePrivacy
    {
        [Display(Name = "Public", ResourceType = typeof(Strings))]
        Public,
        [Display(Name = "TeamMembers", ResourceType = typeof(Strings))]
        TeamMembers,
    }
}
