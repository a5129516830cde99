/*
 * How a performance KPI is expressed, Probability at 0 or PercentOfTime at 1, each with a
 * localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    public enum PerformanceKPIType
    {
        [Display(Name = nameof(Strings.Probability), ResourceType = typeof(Strings))]
        Probability,
        [Display(Name= nameof(Strings.PercentOfTime), ResourceType = typeof(Strings))]
        PercentOfTime
    }
}
