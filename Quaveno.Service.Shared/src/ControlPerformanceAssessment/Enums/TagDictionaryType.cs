/*
 * Names four modes, Out, Manual, Automatic and Cascade, numbered 0 to 3.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.ControlPerformanceAssessment.Enums
{
    public enum TagDictionaryType
    {
        /// <summary>
        /// With ResourceType set to Strings, each Display Name is a resource key that resolves to
        /// localized text.
        /// </summary>
        [Display(Name = nameof(Out), ResourceType = typeof(Strings))] 
        Out = 0,
        
        [Display(Name = nameof(Manual), ResourceType = typeof(Strings))]
        Manual = 1,
        
        [Display(Name = nameof(Automatic), ResourceType = typeof(Strings))]
        Automatic = 2,
        
        [Display(Name = nameof(Cascade), ResourceType = typeof(Strings))]
        Cascade = 3
    }
}
