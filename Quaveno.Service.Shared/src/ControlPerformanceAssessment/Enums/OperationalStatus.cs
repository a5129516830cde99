/*
 * Gives an operational state as one of eight values: operational, or not operational because of an
 * external cause, the output, the mode, or a combination of these.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    /// <summary>
    /// There is no Flags attribute; each combination is its own member, and its meaning comes from
    /// its Description. For example, 3 reads External, Output and Mode, while 7 reads External and
    /// Output.
    /// </summary>
    public enum OperationalStatus
    {
        [Display(Name = null, Description = "Operational")]
        Operational = 0,
        [Display(Name = null, Description = "Not Operational: External")]
        NotOperationalExternal = 1,
        [Display(Name = null, Description = "Not Operational: Output")]
        NotOperationalOutput = 2,
        [Display(Name = null, Description = "Not Operational: External, Output and Mode")]
        NotOperationalBoth = 3,
        [Display(Name = null, Description = "Not Operational: Mode")]
        NotOperationalModeMapping = 4,
        [Display(Name = null, Description = "Not Operational: External and Mode")]
        NotOperationalExternalAndModeMapping = 5,
        [Display(Name = null, Description = "Not Operational: Output and Mode")]
        NotOperationalOutputAndModeMapping = 6,
        [Display(Name = null, Description = "Not Operational: External and Output")]
        NotOperationalExternalAndOutput = 7
    }
}
