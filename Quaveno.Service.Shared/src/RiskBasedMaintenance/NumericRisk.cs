/*
 * Five risk levels, numbered implicitly from 0 with VeryHigh first, so a larger number means lower
 * risk and the default value is VeryHigh.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum NumericRisk
    {
        [Display(Name = "VeryHigh", ResourceType = typeof(GalraTec.Strings))]
        VeryHigh,

        [Display(Name = "High", ResourceType = typeof(GalraTec.Strings))]
        High,

        [Display(Name = "Medium", ResourceType = typeof(GalraTec.Strings))]
        Medium,

        [Display(Name = "Low", ResourceType = typeof(GalraTec.Strings))]
        Low,

        [Display(Name = "VeryLow", ResourceType = typeof(GalraTec.Strings))]
        VeryLow
    }
}
