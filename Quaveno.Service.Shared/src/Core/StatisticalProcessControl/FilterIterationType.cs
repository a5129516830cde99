/*
 * Two starts at 2, so each value equals its count, up to Five = 5.
 */
using System.ComponentModel.DataAnnotations;
using GalraTec;

namespace Quaveno.Service.Shared.Core.StatisticalProcessControl
{
  public enum FilterIterationType : byte
  {
    Two = 2,
    Three,
    Four,
    Five
  }
}
