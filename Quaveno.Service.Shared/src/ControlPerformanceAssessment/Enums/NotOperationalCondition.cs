/*
 * Says whether a value is below a lower limit, above an upper limit, or neither.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum NotOperationalCondition
    {
        [Display(Name = nameof(None), ResourceType = typeof(Strings), Order = 0)]
        None = 0,
        /// <summary>
        /// With ResourceType null, this Name is shown as literal text, while None's Name is a key
        /// looked up in Strings.
        /// </summary>
        [Display(Name = "< Lower Limit", ResourceType = null, Order = 1)]
        LowerLimit = 1,
        [Display(Name = "> Upper Limit", ResourceType = null, Order = 2)]
        UpperLimit = 2
    }
}
