/*
 * Classifies a process as flow, level, pressure, temperature or others, stored in one byte.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// Others is 0, so an unset value reads as Others.
    /// </summary>
    public enum ProcessTypeEnum : byte
    {
        [Display(Name = null, Description = "Others")]
        Others = 0,

        [Display(Name = null, Description = "Flow")]
        Flow = 1,

        [Display(Name = null, Description = "Level")]
        Level = 2,

        [Display(Name = null, Description = "Pressure")]
        Pressure = 3,

        [Display(Name = null, Description = "Temperature")]
        Temperature = 4
    }
}
