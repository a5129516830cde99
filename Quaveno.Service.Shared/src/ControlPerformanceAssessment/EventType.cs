using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Enumerate the types of Event
    /// </summary>
    public enum EventType
    {
        /// <summary>
        /// Mode Event
        /// </summary>
        [Display(Name = nameof(Strings.Mode), ResourceType = typeof(Strings))]
        Mode = 1,

        /// <summary>
        /// Setpoint Event
        /// </summary>
        [Display(Name = nameof(Strings.Setpoint), ResourceType = typeof(Strings))]
        Setpoint = 2,

        /// <summary>
        /// Output Event
        /// </summary>
        [Display(Name = nameof(Strings.Output), ResourceType = typeof(Strings))]
        Output = 3,

        /// <summary>
        /// Proportional Event
        /// </summary>
        [Display(Name = nameof(Strings.Proportional), ResourceType = typeof(Strings))]
        Proportional = 4,

        /// <summary>
        /// Integral Event
        /// </summary>
        [Display(Name = nameof(Strings.Integral), ResourceType = typeof(Strings))]
        Integral = 5,

        /// <summary>
        /// Derivative Event
        /// </summary>
        [Display(Name = nameof(Strings.Derivative), ResourceType = typeof(Strings))]
        Derivative = 6,

        /// <summary>
        /// All Gains Event
        /// </summary>
        [Display(Name = nameof(Strings.Gains), ResourceType = typeof(Strings))]
        Gains = 7
    }
}
