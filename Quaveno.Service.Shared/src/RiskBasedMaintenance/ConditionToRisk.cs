/*
 * Lists six comparison conditions, equality, containment, and start and end tests, numbered
 * implicitly from 0 so Equals is the default.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum ConditionToRisk
    {
        /// <summary>
        /// Its display resource key is Equals_, not Equals.
        /// </summary>
        [Display(Name = "Equals_", ResourceType = typeof(GalraTec.Strings))]
        Equals,

        [Display(Name = "NotEquals", ResourceType = typeof(GalraTec.Strings))]
        NotEquals,

        [Display(Name = "Contains", ResourceType = typeof(GalraTec.Strings))]
        Contains,

        [Display(Name = "NotContains", ResourceType = typeof(GalraTec.Strings))]
        NotContains,

        [Display(Name = "StartsWith", ResourceType = typeof(GalraTec.Strings))]
        StartsWith,

        [Display(Name = "EndsWith", ResourceType = typeof(GalraTec.Strings))]
        EndsWith,
    }
}
