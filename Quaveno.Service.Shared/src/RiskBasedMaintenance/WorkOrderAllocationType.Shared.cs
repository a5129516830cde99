/*
 * Work order allocation roles with implicit values Executor 0 and Support 1; Executor displays the
 * Executant resource string.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    public enum WorkOrderAllocationType
    {
        [Display(Name = nameof(Strings.Executant), ResourceType = typeof(Strings))]
        Executor,
        [Display(Name = nameof(Strings.Support), ResourceType = typeof(Strings))]
        Support
    }
}
