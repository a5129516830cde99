/*
 * Lists filter functions, byte-backed, with implicit values Iterative = 0 and MinimumOutlier = 1.
 * Reordering the members changes their values.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
  public  enum FilterFunctionType : byte
  {
    [Display(Name = nameof(Strings.Word.Iterative), ResourceType = typeof(Strings))]
    Iterative,
    [Display(Name = nameof(Strings.Word.MinimumOutlier), ResourceType = typeof(Strings))]
    MinimumOutlier,
  }
}
