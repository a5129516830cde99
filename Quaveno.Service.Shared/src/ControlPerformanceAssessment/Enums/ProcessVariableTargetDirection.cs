/*
 * Chooses whether the process variable target is the lower or the upper limit, stored as a short.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum ProcessVariableTargetDirection : short
    {
        [Display(Name = nameof(LowerLimit), Description = nameof(LowerLimit), ResourceType = typeof(Strings), Order = 0)]
        LowerLimit = 0,
        /// <summary>
        /// Display Name and Description are the key UpperLimit, looked up in Strings, while the
        /// member itself is named UpperLimite.
        /// </summary>
        [Display(Name = "UpperLimit", Description = "UpperLimit", ResourceType = typeof(Strings), Order = 1)]
        UpperLimite = 1
    }
}
