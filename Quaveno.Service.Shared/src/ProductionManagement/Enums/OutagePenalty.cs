/*
 * Lists three outage penalty levels with display names from GalraTec.Strings.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum OutagePenalty
    {
        /// <summary>
        /// Values start at 1, so a default OutagePenalty of 0 matches no member.
        /// </summary>
        [Display(Name = "NotPossible", ResourceType = typeof(GalraTec.Strings))]
        NotPossible = 1,

        [Display(Name = "Undesired", ResourceType = typeof(GalraTec.Strings))]
        Undesired = 2,

        [Display(Name = "NotPenalized", ResourceType = typeof(GalraTec.Strings))]
        NotPenalized = 3
    }
}
