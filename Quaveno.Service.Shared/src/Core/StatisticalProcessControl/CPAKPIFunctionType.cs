/*
 * Lists CPA KPI functions, byte-backed. WorstPercentage is the only member and equals 0.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
  public enum CPAKPIFunctionType : byte
  {
    [Display(Name = nameof(Strings.Word.WorstPercentage), ResourceType = typeof(Strings))]
    WorstPercentage = 0,
  }
}
