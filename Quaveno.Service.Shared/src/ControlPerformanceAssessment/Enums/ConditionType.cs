/*
 * Lists comparison conditions, stored as a byte starting at 1, so 0 matches no member. Each
 * Display gives a symbol-prefixed name, a plain description and an Order equal to the member's
 * value.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum ConditionType : byte
    {
        /// <summary>
        /// Lower Limit
        /// </summary>
        [Display(Name = "<= Lower than or equals to", Description = "Lower than or equals to", Order = 1)]
        LowerLimit = 1,

        /// <summary>
        /// Upper Limit
        /// </summary>
        [Display(Name = ">= Greater than or equals to", Description = "Greater than or equals to", Order = 2)]
        UpperLimit = 2,

        /// <summary>
        /// Equals
        /// </summary>
        [Display(Name = "== Equals", Description = "Equals", Order = 3)]
        Equals = 3
    }
}
