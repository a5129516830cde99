/*
 * Lists aggregate functions as byte values 0 to 3, each with a localized display name.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
  public enum AggregateFunctionType : byte
  {
    [Display(Name = nameof(Strings.Word.Average), ResourceType = typeof(Strings))]
    Average = 0,
    /// <summary>
    /// Mean and Average are separate members, 1 and 0, each with its own resource key.
    /// </summary>
    [Display(Name = nameof(Strings.Word.Mean), ResourceType = typeof(Strings))]
    Mean    = 1,
    [Display(Name = nameof(Strings.Word.Minimum), ResourceType = typeof(Strings))]
    Minimum = 2,
    [Display(Name = nameof(Strings.Word.Maximum), ResourceType = typeof(Strings))]
    Maximum = 3,                
  }
}
