/*
 * Lists three processing modes numbered from 1; their Display attributes set Description rather
 * than Name, so lookups must read the description.
 */
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement
{
    public enum ProcessingType
    {
        [Display(Description = "OneTime", ResourceType = typeof(GalraTec.Strings))]
        OneTime = 1,

        [Display(Description = "Periodic", ResourceType = typeof(GalraTec.Strings))]
        Periodic = 2,

        [Display(Description = "OneTimeSimulation", ResourceType = typeof(GalraTec.Strings))]
        OneTimeSimulation = 3,
    }
}
