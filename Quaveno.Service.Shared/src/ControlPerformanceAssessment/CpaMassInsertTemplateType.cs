using System.ComponentModel.DataAnnotations;

using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment
{
    /// <summary>
    /// Enumerates the Types of a Mass Insert Template. DCS Type
    /// </summary>
    public enum CpaMassInsertTemplateType
    {
        /// <summary>
        /// Boolean Type
        /// </summary>
        [Display(Name = nameof(Strings.Boolean), ResourceType = typeof(Strings))]
        BooleanType,

        /// <summary>
        /// String Type
        /// </summary>
        [Display(Name = nameof(Strings.String), ResourceType = typeof(Strings))]
        StringType,

        /// <summary>
        /// Valmet Type
        /// </summary>
        [Display(Name = nameof(Strings.ValmetDNA), ResourceType = typeof(Strings))]
        ValmetDNA,

        /// <summary>
        /// ABB Type
        /// </summary>
        [Display(Name = nameof(Strings.ABBAbility800xA), ResourceType = typeof(Strings))]
        ABBAbility800xAType
    }
}
