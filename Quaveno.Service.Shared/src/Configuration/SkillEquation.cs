/*
 * Shape of a skill equation, Linear at 0 or Exponential at 1, each with a localized name.
 */
using GalraTec;
using System.ComponentModel.DataAnnotations;

namespace Quaveno.Service.Shared.Configuration
{
    public enum SkillEquation
    {
        [Display(Name = nameof(Strings.Linear), ResourceType = typeof(Strings))]
        Linear,
        [Display(Name = nameof(Strings.Exponential), ResourceType = typeof(Strings))]
        Exponential
    }
}
