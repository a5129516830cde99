using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    /// <summary>
    /// Values start at 1; NoRetention is the first member.
    /// </summary>
    public enum RetentionType
    {
        /// <summary>
        /// NoRetention = Grade type has no time or production rate restrictions (default).
        /// UI => NoRetention = No restrictions
        /// </summary>
        [Display(Name = "NoRetention", ResourceType = typeof(GalraTec.Strings))]
        NoRetention = 1,

        /// <summary>
        /// ProductionBased = Carply can retrieve the retention time based on the water removal rate & project parameters.  
        /// UI => ProductionBased = Based on the production ratex
        /// </summary>
        [Display(Name = "ProductionBased", ResourceType = typeof(GalraTec.Strings))]
        ProductionBased = 2,

        /// <summary>
        /// TimeBased = User specifies the retention time manually.
        /// UI => TimeBased = Manually specify retention time. (time-based solution)
        /// </summary>
        [Display(Name = "TimeBased", ResourceType = typeof(GalraTec.Strings))]
        TimeBased = 3
    }
}
