using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Common
{
    /// <summary>
    /// Defines the different execution modes a machine learning analysis may have.
    /// </summary>
    public enum ExecutionMode
    {
        /// <summary>
        /// The analysis should only be executed manually.
        /// </summary>        
        [Display(Name = "Manual", ResourceType = typeof(GalraTec.Strings))]
        Manual = 0,
        /// <summary>
        /// The analysis will be executed automatically according to its configured schedule.
        /// </summary>
        [Display(Name = "Automatic", ResourceType = typeof(GalraTec.Strings))]
        Automatic = 1,
    }
}
