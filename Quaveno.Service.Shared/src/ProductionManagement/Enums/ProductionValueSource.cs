/*
 * Lists three sources a production value can take, manual, tag or tag limit, numbered from 1 with
 * display names from GalraTec.Strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum ProductionValueSource
    {
        [Display(Name = "Manual", ResourceType = typeof(GalraTec.Strings))]
        Manual = 1,

        [Display(Name = "Tag", ResourceType = typeof(GalraTec.Strings))]
        Tag = 2,
        [Display(Name = "TagLimit", ResourceType = typeof(GalraTec.Strings))]
        TagLimit = 3,
    }
}
