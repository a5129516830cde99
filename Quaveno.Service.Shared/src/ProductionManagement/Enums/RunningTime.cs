/*
 * Two-state switch for whether running-time restrictions apply, numbered from 1.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    public enum RunningTime
    {
        /// <summary>
        /// The member NoRestrictions displays under the key NoRestriction.
        /// </summary>
        [Display(Name = "NoRestriction", ResourceType = typeof(GalraTec.Strings))]
        NoRestrictions = 1,

        [Display(Name = "RestrictionsApply", ResourceType = typeof(GalraTec.Strings))]
        RestrictionsApply = 2
    }
}
