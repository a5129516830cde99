/*
 * Names the group roles Owner (0) and Guest (1), each with a display key in Strings and a data
 * contract member attribute.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using GalraTec;

namespace Quaveno.Service.Shared.Logbook
{
    public enum GroupUserRole
    {
        [Display(Name = "Owner", ResourceType = typeof(Strings))]
        [EnumMember]
        Owner = 0,
        [Display(Name = "Guest", ResourceType = typeof(Strings))]
        [EnumMember]
        Guest = 1
    }
}
