/*
 * Names where a starting production value comes from, manual entry or a tag, numbered from 1 for
 * localized display.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum ProductionStartingValueSource
    {
        [Display(Name = "Manual", ResourceType = typeof(GalraTec.Strings))]
        Manual = 1,

        [Display(Name = "Tag", ResourceType = typeof(GalraTec.Strings))]
        Tag = 2,
    }
}
