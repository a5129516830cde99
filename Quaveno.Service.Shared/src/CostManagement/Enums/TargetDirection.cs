using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.CostManagement.Enums
{
    /// <summary>   Values that represent TargetDirection. </summary>
    public enum TargetDirection : byte
    {
        /// <summary>   Result will be considered OK if the value is below the target. </summary>
        [Display(Name = "UpperLimit", ResourceType = typeof(Strings))]
        UpperLimit = 0,
        
        /// <summary>   Result will be considerated OK if the value is over the target. </summary>
        [Display(Name = "LowerLimit", ResourceType = typeof(Strings))]
        LowerLimit = 1
    }
}
