/*
 * Lists how a starting grade is set, manually, from a tag or calculated, numbered from 1 with
 * display names from GalraTec.Strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum StartingGradeType
    {
        [Display(Name = "Manual", ResourceType = typeof(GalraTec.Strings))]
        Manual = 1,

        [Display(Name = "Tag", ResourceType = typeof(GalraTec.Strings))]
        Tag = 2,
        [Display(Name = "Calculated", ResourceType = typeof(GalraTec.Strings))]
        Calculated = 3,
    }
}
