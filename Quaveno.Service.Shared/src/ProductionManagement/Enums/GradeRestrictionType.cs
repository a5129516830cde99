using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.ProductionManagement.Enums
{
    /// <summary>
    /// Values start at 1, and members are named differently from their resource keys.
    /// </summary>
    public enum GradeRestrictionType
    {
        /// <summary>
        /// NoRestriction = Grade type has no time or production rate restrictions (default).
        /// UI => NoRestriction = No restrictions
        /// </summary>
        [Display(Name = "NoRestriction", ResourceType = typeof(GalraTec.Strings))]
        NoRestriction = 1,

        /// <summary>
        /// Time = Time limits that constrain the running time for this particular grade.  
        /// UI => RestrictTime = Restrict time
        /// </summary>
        [Display(Name = "RestrictTime", ResourceType = typeof(GalraTec.Strings))]
        Time = 2,

        /// <summary>
        /// Production Rate = The running production rate restrictions that would apply for a 
        /// specific grade (similar to hard limits with tags but can have restrictions that varies 
        /// for each grade).
        /// UI => RestrictProduction = Restrict production
        /// </summary>
        [Display(Name = "RestrictProduction", ResourceType = typeof(GalraTec.Strings))]
        Production = 3,
    }
}
