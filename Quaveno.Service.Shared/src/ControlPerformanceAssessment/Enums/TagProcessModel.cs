/*
 * Lists six process models, three with short dead time and three with dominant dead time, each
 * shown by a localized name from Strings.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum TagProcessModel
    {
        /// <summary>
        /// Member names and resource keys differ: FirstOrder uses FirstOrderShortDeadtime and
        /// FirstOrderDeadTime uses FirstOrderDominantDeadtime, so 0 to 2 are the short dead time
        /// forms of 3 to 5.
        /// </summary>
        [Display(Name = nameof(Strings.FirstOrderShortDeadtime), ResourceType = typeof(Strings))]
        FirstOrder = 0,

        [Display(Name = nameof(Strings.SecondOrderShortDeadtime), ResourceType = typeof(Strings))]
        SecondOrder = 1,

        [Display(Name = nameof(Strings.IntegratorShortDeadtime), ResourceType = typeof(Strings))]
        Integrator = 2,

        [Display(Name = nameof(Strings.FirstOrderDominantDeadtime), ResourceType = typeof(Strings))]
        FirstOrderDeadTime = 3,

        [Display(Name = nameof(Strings.SecondOrderDominantDeadtime), ResourceType = typeof(Strings))]
        SecondOrderDeadTime = 4,

        [Display(Name = nameof(Strings.IntegratorDominantDeadtime), ResourceType = typeof(Strings))]
        IntegratorDeadTime = 5
    }
}
