/*
 * Frequency axis unit, Hertz at 0 or Order at 1, each with a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ConditionMonitoringSystem
{
    public enum FrequencyUnitType
    {
        [Display(Name = nameof(Strings.Hertz), ResourceType = typeof(Strings))]
        Hertz = 0,
        [Display(Name = nameof(Strings.Order), ResourceType = typeof(Strings))]
        Order = 1
    }
}
