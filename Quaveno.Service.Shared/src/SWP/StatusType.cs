/*
 * Draft, approved and done statuses with explicit values 0 to 2, each shown through a localized
 * Strings resource name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.SWP
{
    public enum StatusType
    {
        [Display(Name = nameof(Strings.Draft), ResourceType = typeof(Strings))]
        Draft = 0,
        [Display(Name = nameof(Strings.Approved), ResourceType = typeof(Strings))]
        Approved = 1,
        [Display(Name = nameof(Strings.Done), ResourceType = typeof(Strings))]
        Done = 2,
    }
}
