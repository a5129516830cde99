/*
 * Selects between a balance tree map and a last-hour tree map, each shown by localized text.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum TreeMapType
    {
        [Display(Name = nameof(BalanceTreeMap), ResourceType = typeof(Strings))]
        BalanceTreeMap = 0,

        /// <summary>
        /// The resource key here is TreeMapLastHour, not the member name LastHour.
        /// </summary>
        [Display(Name = "TreeMapLastHour", ResourceType = typeof(Strings))]
        LastHour = 1
    }
}
