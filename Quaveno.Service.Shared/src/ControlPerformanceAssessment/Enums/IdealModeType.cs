/*
 * Names three controller modes numbered 1 to 3, each showing its own member name as display text.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum IdealModeType
    {
        [Display(Name = nameof(Manual))]
        Manual = 1,

        [Display(Name = nameof(Automatic))]
        Automatic = 2,

        [Display(Name = nameof(Cascade))]
        Cascade = 3,
    }
}
