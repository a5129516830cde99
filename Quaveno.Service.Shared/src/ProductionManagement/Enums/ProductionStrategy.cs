using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    /// <summary>
    /// EnumMember on each member fixes the name used in the data contract.
    /// </summary>
    [DataContract]
    public enum ProductionStrategy
    {
        /// <summary>
        /// OutageManagement.FreezeProduction.Name Enforces a constant production rate for the model element during the time it is running. 
        /// The production will change only if it was running at the previous time point and it was not affected by an active alteration.
        /// </summary>
        [EnumMember]
        [Display(Name = "FreezeProduction", ResourceType = typeof(GalraTec.Strings))]
        FreezeStartingProduction = 1,  

        /// <summary>
        /// ProductionStrategy.Stabilize.Name The model element will allow increases in the production if there is available capacity in the downstream elements
        /// </summary>
        [EnumMember]
        [Display(Name = "Stabilize", ResourceType = typeof(GalraTec.Strings))]
        Stabilize = 2,

        /// <summary>
        /// Element will produce the maximum allowed value in each timeframe.
        /// </summary>
        [EnumMember]
        [Display(Name = "Maximize", ResourceType = typeof(GalraTec.Strings))]
        Maximize = 3,    

        /// <summary>
        /// This option indicates the model element production rate is calculated using an external tool
        /// </summary>
        [EnumMember]
        [Display(Name = "ExternallyPlanned", ResourceType = typeof(GalraTec.Strings))]
        ExternallyPlanned = 4,

        /// <summary>
        /// FreeWithinLimits Element will have free production as long it is within hard limits.
        /// </summary>
        [EnumMember]
        [Display(Name = "FreeWithinLimits", ResourceType = typeof(GalraTec.Strings))]
        FreeWithinLimits = 5
    }
}
