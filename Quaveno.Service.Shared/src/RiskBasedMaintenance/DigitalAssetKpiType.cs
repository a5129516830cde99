using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.RiskBasedMaintenance
{
    ///<param name="Cyber">The KPI is related to cyber "status" of a given asset</param>
    ///<param name="CPU">The KPI is related to cpu utilization of a given asset</param>
    ///<param name="Memory">The KPI is related to memory utilization of a given asset</param>
    ///<param name="Storage">The KPI is related to storage space capacity of a given asset</param>

    public enum DigitalAssetKpiType
    {
        /// <summary>
        /// Cyber has no Display attribute, unlike the other members.
        /// </summary>
        Cyber,

        /// <summary>
        /// The resource key HostCPUUsage differs from the member name CPU.
        /// </summary>
        [Display(Name = "HostCPUUsage", ResourceType = typeof(GalraTec.Strings))]
        CPU,

        [Display(Name = "MemoryUsage", ResourceType = typeof(GalraTec.Strings))]
        Memory,

        [Display(Name = "Storage", ResourceType = typeof(GalraTec.Strings))]
        Storage
    }
}
