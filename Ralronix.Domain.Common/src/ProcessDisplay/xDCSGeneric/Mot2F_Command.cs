/*
 * Carries one optional mSP value; null means none was given.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot2F_Command
  {
    public double? mSP { get; set; }
  }
}
