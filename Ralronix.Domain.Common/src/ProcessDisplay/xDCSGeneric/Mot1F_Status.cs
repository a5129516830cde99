/*
 * Holds the short Mot1F status, a subset of Mot1F_Details' fields in a separate plain class.
 */
namespace Ralronix.Domain.Common.ProcessDisplay.xDCSGeneric
{
  public class Mot1F_Status
  {
    /// <summary>
    /// Starts at int.MinValue instead of 0, so an unset status differs from status 0.
    /// </summary>
    public int  StatusNr    { get; set; } = int.MinValue;
    public bool Man         { get; set; }
    public bool Auto        { get; set; }
    public bool Local       { get; set; }
    public bool Forced      { get; set; }
    public bool Fault       { get; set; }
    public bool Alarm       { get; set; }
    public bool mBypIL_     { get; set; }
    public bool mSim_       { get; set; }

    public double iSpeed    { get; set; } = double.NaN;
    public double iCurr     { get; set; } = double.NaN;
    public bool  CurrHi     { get; set; } = false;
  }
}
