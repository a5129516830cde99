using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// The different process models
    /// </summary>
    public enum CPATagProcessModel
    {
        /// <summary>
        /// First Order Short Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.FirstOrderShortDeadtime), ResourceType = typeof(Strings))]
        FirstOrder = 0 ,

        /// <summary>
        /// Second Order Short Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.SecondOrderShortDeadtime), ResourceType = typeof(Strings))]
        SecondOrder = 1 ,

        /// <summary>
        /// Integrator Short Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.IntegratorShortDeadtime), ResourceType = typeof(Strings))]
        Integrator = 2 ,

        /// <summary>
        /// First Order Dominant Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.FirstOrderDominantDeadtime), ResourceType = typeof(Strings))]
        FirstOrderDeadTime = 3 ,

        /// <summary>
        /// Second Order Dominant Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.SecondOrderDominantDeadtime), ResourceType = typeof(Strings))]
        SecondOrderDeadTime = 4 ,

        /// <summary>
        /// Integrator Dominant Deadtime
        /// </summary>
        [Display(Name = nameof(Strings.IntegratorDominantDeadtime), ResourceType = typeof(Strings))]
        IntegratorDeadTime = 5
    }
}
