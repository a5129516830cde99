/*
 * Chooses whether IAE is given in engineering units (0, the default) or as a percentage.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum TagIaeMode
    {
        [Display(Name = nameof(EngineeringUnits))] EngineeringUnits = 0,
        [Display(Name = nameof(Percentage))] Percentage = 1
    }
}
